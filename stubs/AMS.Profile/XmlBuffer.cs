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
		internal bool m_needsFlushing;

		/// <summary>
		/// Loads the profile's file when it exists.
		/// </summary>
		internal XmlBuffer(XmlBased profile, bool lockFile)
		{
			if (File.Exists(profile.Name))
				m_doc.Load(profile.Name);
		}

		public XmlDocument XmlDocument
		{
			get{return m_doc;}
		}
	}
}
