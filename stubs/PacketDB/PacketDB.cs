// Stand-in for the CAD/CAM host's packet store: the packet database and template handle that the module gets as void*.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace New5Axis
{
    /// <summary>
    /// A key/value store that is saved to a file and read back, one "key=value" a line. The module
    /// holds it through a void* handle (a GCHandle) as it holds the host's store.
    /// </summary>
    public unsafe class PacketDB
    {
        Dictionary<string, string> m_Values = new Dictionary<string, string>();

        public void Set(string key, string value)
        {
            m_Values[key] = value;
        }

        /// <summary>
        /// Null when the key is not in the store.
        /// </summary>
        public string Get(string key)
        {
            string value;
            return m_Values.TryGetValue(key, out value) ? value : null;
        }

        public IEnumerable<string> Keys
        {
            get { return m_Values.Keys; }
        }

        public void Save(string fileName)
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, string> item in m_Values)
                text.Append(item.Key).Append('=').Append(item.Value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n")).Append('\n');
            File.WriteAllText(fileName, text.ToString());
        }

        /// <summary>
        /// Replaces the store's contents with the file's; on an error the store is left as it was.
        /// </summary>
        public void Read(string fileName)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(fileName))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                StringBuilder value = new StringBuilder();
                for (int i = eq + 1; i < line.Length; i++)
                {
                    char c = line[i];
                    if (c == '\\' && i + 1 < line.Length)
                    {
                        c = line[++i];
                        c = c == 'n' ? '\n' : c == 'r' ? '\r' : c;
                    }
                    value.Append(c);
                }
                values[line.Substring(0, eq)] = value.ToString();
            }
            m_Values = values;
        }

        public void* NewHandle()
        {
            return (void*)GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        public static PacketDB FromHandle(void* handle)
        {
            return (PacketDB)GCHandle.FromIntPtr((IntPtr)handle).Target;
        }

        public static void FreeHandle(void* handle)
        {
            GCHandle.FromIntPtr((IntPtr)handle).Free();
        }
    }
}
