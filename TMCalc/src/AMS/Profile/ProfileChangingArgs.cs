namespace AMS.Profile
{
	/// <summary>
	/// ProfileChangingArgs provides data to the Profile Change event
	/// </summary>
	public class ProfileChangingArgs : ProfileChangedArgs
	{
		/// <summary>
		/// Cancel defaults to false; it is the only member a handler can set, since the inherited
		/// fields are read-only.
		/// </summary>
		private bool m_cancel;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="changeType">the change type</param>
		/// <param name="section">the section being written</param>
		/// <param name="entry">the entry being written</param>
		/// <param name="value">the value being written</param>
		public ProfileChangingArgs(ProfileChangeType changeType, string section, string entry, object value)
			: base(changeType, section, entry, value)
		{
		}

		/// <summary>
		/// whether or not to cancel the changes
		/// </summary>
		public bool Cancel
		{
			get{return m_cancel;}
			set{m_cancel = value;}
		}
	}
}
