using System;
using System.IO;

namespace JalviZo.Common
{
	/// <summary>
	/// 会员卡打印设置: whether cards are printed, the card printer's type, copies and password
	/// (kept encrypted). Kept in PrintCard.ini in the program folder; SavaConfig writes it.
	/// </summary>
	public static class PrintCardConfig
	{
		private const string Section = "PrintCard";

		public static bool Enable { get; set; }
		public static string PrintType { get; set; }
		public static int PrintCount { get; set; }
		public static string SpPassword { get; set; }

		static PrintCardConfig()
		{
			INIFile ini = Open();
			bool enable;
			int count;
			Enable = bool.TryParse(ini.IniReadLongValue(Section, "Enable"), out enable) && enable;
			PrintType = ini.IniReadLongValue(Section, "PrintType");
			PrintCount = int.TryParse(ini.IniReadLongValue(Section, "PrintCount"), out count) ? count : 1;
			SpPassword = ini.IniReadLongValue(Section, "SpPassword");
		}

		public static void SavaConfig()
		{
			INIFile ini = Open();
			ini.IniWriteValue(Section, "Enable", Enable.ToString());
			ini.IniWriteValue(Section, "PrintType", PrintType ?? "");
			ini.IniWriteValue(Section, "PrintCount", PrintCount.ToString());
			ini.IniWriteValue(Section, "SpPassword", SpPassword ?? "");
		}

		private static INIFile Open()
		{
			return new INIFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintCard.ini"));
		}
	}
}
