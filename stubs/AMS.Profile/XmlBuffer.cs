// Stand-in: a small replacement for the missing part of the AMS.Profile library (XmlBuffer).
using System.IO;
using System.Xml;

namespace AMS.Profile
{
	/// <summary>
	/// Holds the XML document of an XmlBased profile while it buffers its changes.
	/// </summary>
	public class XmlBuffer
	{
		private XmlDocument m_doc = new XmlDocument();
		private FileStream m_file;
		internal bool m_needsFlushing;

		/// <summary>
		/// Loads the profile's file when it exists; with lockFile the file stays open so that
		/// no other writer can change it.
		/// </summary>
		internal XmlBuffer(XmlBased profile, bool lockFile)
		{
			m_doc.XmlResolver = null;
			if (!File.Exists(profile.Name))
				return;

			FileStream file = new FileStream(profile.Name, FileMode.Open, FileAccess.ReadWrite, lockFile ? FileShare.Read : FileShare.ReadWrite);
			m_doc.Load(file);
			if (lockFile)
				m_file = file;
			else
				file.Close();
		}

		public XmlDocument XmlDocument
		{
			get{return m_doc;}
		}
	}
}
