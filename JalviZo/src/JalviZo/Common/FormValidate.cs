using System.Text.RegularExpressions;

namespace JalviZo.Common
{
	/// <summary>
	/// 输入校验
	/// </summary>
	public static class FormValidate
	{
		/// <summary>
		/// True when the text is made of digits only (a whole number, no sign).
		/// </summary>
		public static bool IsNumber(string text)
		{
			return text != null && Regex.IsMatch(text, "^[0-9]+$");
		}
	}
}
