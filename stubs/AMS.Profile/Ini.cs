// Stand-in: a small replacement for the missing part of the AMS.Profile library (Ini), reading and writing INI files in managed code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AMS.Profile
{
	/// <summary>
	/// An INI file: [section] lines followed by entry=value lines. Names are case-insensitive,
	/// values are trimmed, and lines starting with ';' are comments.
	/// </summary>
	public class Ini : Profile
	{
		public Ini(string fileName) : base(fileName)
		{
		}

		// The file's lines; none when it does not exist yet.
		private List<string> ReadLines()
		{
			VerifyName();
			if (!File.Exists(Name))
				return new List<string>();
			return new List<string>(File.ReadAllLines(Name));
		}

		// The section name of a "[name]" line, or null for any other line.
		private static string SectionOf(string line)
		{
			line = line.Trim();
			if (line.StartsWith("[") && line.EndsWith("]"))
				return line.Substring(1, line.Length - 2).Trim();
			return null;
		}

		// The entry name of an "entry=value" line, or null for a comment or any other line.
		private static string EntryOf(string line)
		{
			int equal = line.IndexOf('=');
			if (line.TrimStart().StartsWith(";") || equal < 0)
				return null;
			return line.Substring(0, equal).Trim();
		}

		private static bool Same(string a, string b)
		{
			return string.Compare(a, b, StringComparison.OrdinalIgnoreCase) == 0;
		}

		// Calls found(index, entry) for each entry line of the section, in file order.
		private static void ForEachEntry(List<string> lines, string section, Action<int, string> found)
		{
			bool inSection = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string name = SectionOf(lines[i]);
				if (name != null)
					inSection = Same(name, section);
				else if (inSection && EntryOf(lines[i]) != null)
					found(i, EntryOf(lines[i]));
			}
		}

		/// <summary>
		/// The trimmed value of the entry, or null when the section or entry is missing.
		/// </summary>
		public string GetValue(string section, string entry)
		{
			List<string> lines = ReadLines();
			string value = null;
			ForEachEntry(lines, section, delegate(int i, string name)
			{
				if (value == null && Same(name, entry))
					value = lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
			});
			return value;
		}

		public string GetValue(string section, string entry, string defaultValue)
		{
			string value = GetValue(section, entry);
			return value == null ? defaultValue : value;
		}

		public int GetValue(string section, string entry, int defaultValue)
		{
			string value = GetValue(section, entry);
			return string.IsNullOrEmpty(value) ? defaultValue : int.Parse(value, CultureInfo.InvariantCulture);
		}

		public bool GetValue(string section, string entry, bool defaultValue)
		{
			string value = GetValue(section, entry);
			return string.IsNullOrEmpty(value) ? defaultValue : bool.Parse(value);
		}

		/// <summary>
		/// Writes the value (invariant culture, so bools become True/False) in place of the old
		/// one, or after the section's last entry, or in a new section at the end. The file is
		/// created on the first write.
		/// </summary>
		public void SetValue(string section, string entry, object value)
		{
			VerifyNotReadOnly();
			List<string> lines = ReadLines();
			string line = entry + "=" + Convert.ToString(value, CultureInfo.InvariantCulture);

			int header = lines.FindIndex(delegate(string l) { return SectionOf(l) != null && Same(SectionOf(l), section); });
			int at = -1, last = header;
			ForEachEntry(lines, section, delegate(int i, string name)
			{
				if (at < 0 && Same(name, entry))
					at = i;
				last = i;
			});

			if (at >= 0)
				lines[at] = line;
			else if (header >= 0)
				lines.Insert(last + 1, line);
			else
			{
				lines.Add("[" + section + "]");
				lines.Add(line);
			}
			File.WriteAllLines(Name, lines.ToArray());
		}

		/// <summary>
		/// The section names in file order, each once.
		/// </summary>
		public string[] GetSectionNames()
		{
			List<string> names = new List<string>();
			foreach (string line in ReadLines())
			{
				string name = SectionOf(line);
				if (name != null && !names.Exists(delegate(string n) { return Same(n, name); }))
					names.Add(name);
			}
			return names.ToArray();
		}

		public string[] GetEntryNames(string section)
		{
			List<string> names = new List<string>();
			ForEachEntry(ReadLines(), section, delegate(int i, string name) { names.Add(name); });
			return names.ToArray();
		}

		/// <summary>
		/// Throws when the file cannot be read, or, with write, when it cannot be written. Writing
		/// creates a missing file empty.
		/// </summary>
		public void Test(bool write)
		{
			VerifyName();
			byte[] content = File.Exists(Name) ? File.ReadAllBytes(Name) : new byte[0];
			if (!write)
				return;

			VerifyNotReadOnly();
			File.WriteAllBytes(Name, content);
		}
	}
}
