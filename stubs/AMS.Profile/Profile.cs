// Stand-in: a small replacement for the missing part of the AMS.Profile library (the Profile base class).
using System;

namespace AMS.Profile
{
	/// <summary>
	/// Base class of the profiles: holds the file name and raises the change events.
	/// </summary>
	public abstract class Profile
	{
		private string m_name;
		private bool m_readOnly;

		public event EventHandler<ProfileChangingArgs> Changing;
		public event EventHandler<ProfileChangedArgs> Changed;

		protected Profile()
		{
		}

		protected Profile(string fileName)
		{
			m_name = fileName;
		}

		// The copy takes the name only; it is never read-only.
		protected Profile(Profile profile)
		{
			m_name = profile.m_name;
		}

		public string Name
		{
			get{return m_name;}
		}

		public bool ReadOnly
		{
			get{return m_readOnly;}
			set{m_readOnly = value;}
		}

		protected void VerifyName()
		{
			if (m_name == null || m_name == "")
				throw new InvalidOperationException("Operation not allowed because Name property is null or empty.");
		}

		protected void VerifyNotReadOnly()
		{
			if (m_readOnly)
				throw new InvalidOperationException("Operation not allowed because ReadOnly property is true.");
		}

		/// <summary>
		/// Raises Changing (before the change) or Changed (after it). Returns false when a
		/// Changing handler cancels the change.
		/// </summary>
		protected bool RaiseChangeEvent(bool changing, ProfileChangeType changeType, string section, string entry, object value)
		{
			if (changing)
			{
				if (Changing == null)
					return true;
				ProfileChangingArgs e = new ProfileChangingArgs(changeType, section, entry, value);
				Changing(this, e);
				return !e.Cancel;
			}

			if (Changed != null)
				Changed(this, new ProfileChangedArgs(changeType, section, entry, value));
			return true;
		}
	}
}
