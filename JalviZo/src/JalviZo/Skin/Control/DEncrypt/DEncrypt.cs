using JalviZo.Common;

namespace JalviZo.Skin.Control.DEncrypt
{
	/// <summary>
	/// 加密/解密 of short secrets (the card printer's password) with a key of its own.
	/// </summary>
	public static class DEncrypt
	{
		private const string Key = "JalviZoDEncrypt";

		public static string Encrypt(string text)
		{
			return DESEncrypt.Encrypt(text, Key);
		}

		public static string Decrypt(string text)
		{
			return DESEncrypt.Decrypt(text, Key);
		}
	}
}
