using System;

namespace AMS.Profile
{
	/// <summary>
	/// ProfileChangedArgs provides data to the Profile Changed event
	/// </summary>
	public class ProfileChangedArgs : EventArgs
	{
		/// <summary>
		/// These fields are assigned only in the constructor, so handlers cannot reassign them.
		/// </summary>
		private readonly ProfileChangeType m_changeType;
		private readonly string m_section;
		private readonly string m_entry;
		/// <summary>
		/// Typed as object, so a value of any type can be carried.
		/// </summary>
		private readonly object m_value;

		// <summary>
		// Constructor
		// </summary>
		// <param name="changeType">the change type</param>
		// <param name="section">the section being written</param>
		// <param name="entry">the entry being written</param>
		// <param name="value">the value being written</param>
		public ProfileChangedArgs(ProfileChangeType changeType, string section, string entry, object value)
		{
			m_changeType	= changeType;
			m_section		= section;
			m_entry			= entry;
			m_value			= value;
		}

		// <summary>
		// the change type
		// </summary>
		public ProfileChangeType ChangeType
		{
			get{return m_changeType;}
		}

		// <summary>
		// the section being written
		// </summary>
		public string Section
		{
			get{return m_section;}
		}

		// <summary>
		// the entry being written
		// </summary>
		public string Entry
		{
			get{return m_entry;}
		}

		// <summary>
		// the value being written
		// </summary>
		public object Value
		{
			get{return m_value;}
		}
	}
}
