using System;
using System.IO;

namespace JalviZo.Common
{
	/// <summary>
	/// 错误日志: appends an error (title, message, detail) to ErrorLog.txt beside the program.
	/// </summary>
	public static class ErrorLog
	{
		public static void Add(string title, string message, string detail)
		{
			try
			{
				File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
					DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + title + "\t" + message + "\t" + detail + Environment.NewLine);
			}
			catch (IOException)
			{
			}
		}
	}
}
