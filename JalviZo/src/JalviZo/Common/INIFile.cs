using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalviZo.Common
{
	/// <summary>
	/// 配置文件读写: a plain ini file ([section] then key=value lines) read and written in managed
	/// code. The parameterless constructor opens the program's settings ini in the program folder.
	/// </summary>
	public class INIFile
	{
		public const string DefaultFileName = "SysConfig.ini";

		public string Path;

		public INIFile()
			: this(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName))
		{
		}

		public INIFile(string path)
		{
			this.Path = path;
		}

		/// <summary>
		/// Writes key=value into the section, adding the section or the key when missing.
		/// </summary>
		public void IniWriteValue(string section, string key, string value)
		{
			List<string> lines = File.Exists(this.Path) ? new List<string>(File.ReadAllLines(this.Path, Encoding.UTF8)) : new List<string>();
			value = (value ?? "").Replace("\r", "").Replace("\n", " ");
			int sectionLine = -1;
			int insertAt = -1;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					if (sectionLine != -1)
					{
						break;
					}
					if (line.Substring(1, line.Length - 2).Trim() == section)
					{
						sectionLine = i;
						insertAt = i + 1;
					}
					continue;
				}
				if (sectionLine == -1)
				{
					continue;
				}
				int eq = line.IndexOf('=');
				if (eq > 0 && line.Substring(0, eq).Trim() == key)
				{
					lines[i] = key + "=" + value;
					File.WriteAllLines(this.Path, lines.ToArray(), new UTF8Encoding(false));
					return;
				}
				if (line.Length != 0)
				{
					insertAt = i + 1;
				}
			}
			if (sectionLine == -1)
			{
				lines.Add("[" + section + "]");
				insertAt = lines.Count;
			}
			lines.Insert(insertAt, key + "=" + value);
			File.WriteAllLines(this.Path, lines.ToArray(), new UTF8Encoding(false));
		}

		/// <summary>
		/// Reads the whole value of key in section; "" when the file, section or key is missing.
		/// </summary>
		public string IniReadLongValue(string section, string key)
		{
			if (!File.Exists(this.Path))
			{
				return "";
			}
			bool inSection = false;
			foreach (string raw in File.ReadAllLines(this.Path, Encoding.UTF8))
			{
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					inSection = line.Substring(1, line.Length - 2).Trim() == section;
					continue;
				}
				int eq = line.IndexOf('=');
				if (inSection && eq > 0 && line.Substring(0, eq).Trim() == key)
				{
					return line.Substring(eq + 1).Trim();
				}
			}
			return "";
		}
	}
}
