using System;
using System.Text;
using System.Xml;
using System.Security;
namespace AMS.Profile {
	///	<summary>
	///	Provides a base class for a Profile class that uses XML files.
	///	</summary>
	public abstract class XmlBased : Profile {
		/// <summary>
		/// When this is not null, reads and writes go through the buffer instead of the file.
		/// </summary>
		internal XmlBuffer m_buffer = null;
		/// <summary>
		/// UTF-8 is the encoding unless it is changed through Encoding.
		/// </summary>
		private System.Text.Encoding m_encoding = System.Text.Encoding.UTF8;

		///	<summary>
		///	Initializes a new instance of the 
		///	 <see cref="XmlBased"/>
		///	 class that can be used to read from an existing file or
		///	to create a new file.
		///	</summary>
		protected XmlBased() {
		}

		///	<summary>
		///	Initializes a new instance of the 
		///	 <see cref="XmlBased"/>
		///	 class that can be used to read from an existing file or
		///	to create a new file.
		///	</summary>
		protected XmlBased(string fileName) : base(fileName) {
		}

		///	<summary>
		///	Initializes a new instance of the 
		///	 <see cref="XmlBased"/>
		///	 class using another 
		///	 <see cref="XmlBased"/>
		///	 instance. The new instance's 
		///	 <see cref="Profile.Name"/>
		///	 and 
		///	 <see cref="Profile.Encoding"/>
		///	 properties will be copied from the original instance, but the
		///	 <see cref="Profile.ReadOnly"/>
		///	 property will be set to False.
		///	</summary>
		protected XmlBased(XmlBased profile) : base(profile) {
			// The encoding is copied so the new instance writes the same way as the original.
			m_encoding = profile.Encoding;
		}

		///	<summary>
		///	Retrieves an XmlDocument object, which is the actual profile.
		///	</summary>
		protected XmlDocument GetXmlDocument() {
			// While buffering, the buffered document is returned, so this instance sees its own
			// unflushed changes.
			if (m_buffer != null) return m_buffer.XmlDocument;

			VerifyName();

			// A missing file yields null rather than an exception, and callers must handle that.
			if (!System.IO.File.Exists(Name)) return null;

			XmlDocument doc = new XmlDocument();
			// With no resolver, loading does not fetch external DTDs or entities.
			doc.XmlResolver = null;
			doc.Load(Name);
			return doc;
		}

		///	<summary>
		///	Saves the XmlDocument object to the actual file location, even if 
		///	 <see cref="Buffering"/>
		///	 is True.
		///	</summary>
		///	<remarks>
		///	This method is for use by derived classes only. End users should
		///	use the
		///	 <see cref="Profile.Flush"/>
		///	 method if 
		///	 <see cref="Buffering"/>
		///	 is True.
		///	</remarks>
		protected void Save(XmlDocument doc) {
			// While buffering, the document is only marked as needing flushing. The file is
			// written later by Flush.
			if (m_buffer != null) {
				m_buffer.m_needsFlushing = true;
				return;
			}
			doc.Save(Name);
		}

		///	<summary>
		///	Instructs the instance to not write changes directly to the file, and instead to buffer the updates until
		///	 <see cref="Profile.Flush"/>
		///	 is called.
		///	</summary>
		///	<param name="lockFile">
		///	True to retrieve a write lock on the file immediately.
		///	</param>
		///	<returns>
		///	An XmlBuffer instance, which holds the actual XML document as an XmlDocument object.
		///	</returns>
		///	<remarks>
		///	This method should be used with caution in applications where multiple Profile objects may
		///	be accessing the same file since buffers are not shared, meaning that changes made through one buffer will
		///	not be immediately visible to other buffers or to unbuffered objects. Use of buffering is normally only
		///	recommended under the following conditions:
		///	<list type="bullet">
		///		<item>
		///		Only one Profile object will be accessing a particular file.
		///		</item>
		///		<item>
		///		Many changes are likely to be made in a short time.
		///		</item>
		///		<item>
		///		Performance of the application is significantly improved because of the buffering.
		///		</item>
		///	</list>
		///	Also note that buffering can impact program performance negatively if too many changes accumulate and
		///	the buffer is flushed immediately before continuing updates, since that would result in additional overhead without
		///	any real performance gain.
		///	</remarks>
		public XmlBuffer Buffer(bool lockFile) {
			// Repeated calls return the same buffer, so lockFile only takes effect on the first
			// call.
			if (null == m_buffer) {
				m_buffer = new XmlBuffer(this, lockFile);
			}
			return m_buffer;
		}
		///	<summary>
		///	Instructs the instance to not write changes directly to the file, and instead to buffer the updates until
		///	 <see cref="Profile.Flush"/>
		///	 is called.
		///	</summary>
		///	<remarks>
		///	This method should be used with caution in applications where multiple Profile objects may
		///	be accessing the same file since buffers are not shared, meaning that changes made through one buffer will
		///	not be immediately visible to other buffers or to unbuffered objects. Use of buffering is normally only
		///	recommended under the following conditions:
		///	<list type="bullet">
		///		<item>
		///		Only one Profile object will be accessing a particular file.
		///		</item>
		///		<item>
		///		Many changes are likely to be made in a short time.
		///		</item>
		///		<item>
		///		Performance of the application is significantly improved because of the buffering.
		///		</item>
		///	</list>
		///	Also note that buffering can impact program performance negatively if too many changes accumulate and
		///	the buffer is flushed immediately before continuing updates, since that would result in additional overhead without
		///	any real performance gain.
		///	</remarks>
		public XmlBuffer Buffer() {
			// The parameterless form always asks for the write lock.
			return Buffer(true);
		}

		///	<summary>
		///	Gets a value that indicates whether or not the instance is currently buffering profile data.
		///	</summary>
		public bool Buffering {
			get {
				return (null != m_buffer);
			}
		}

		///	<summary>
		///	Gets or sets the character encoding used by the instance.
		///	</summary>
		public System.Text.Encoding Encoding {
			get {
				return m_encoding;
			}
			set {
				VerifyNotReadOnly();
				// Setting the same encoding raises no events.
				if (m_encoding == value) return;

				// If the before-change event returns false, the change is dropped and no
				// after-change event is raised.
				if (!RaiseChangeEvent(true, ProfileChangeType.Other, null, "Encoding", value)) return;
				m_encoding = value;
				RaiseChangeEvent(false, ProfileChangeType.Other, null, "Encoding", value);
			}
		}
	}
}
