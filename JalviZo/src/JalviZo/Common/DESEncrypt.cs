using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JalviZo.Common
{
	/// <summary>
	/// DES加密/解密 of the settings text (hex output), and the MD5 of a password.
	/// </summary>
	public static class DESEncrypt
	{
		private const string DefaultKey = "JalviZoSysConfig";

		public static string Encrypt(string text)
		{
			return Encrypt(text, DefaultKey);
		}

		public static string Decrypt(string text)
		{
			return Decrypt(text, DefaultKey);
		}

		public static string Encrypt(string text, string key)
		{
			using (DESCryptoServiceProvider des = CreateDes(key))
			using (MemoryStream ms = new MemoryStream())
			{
				byte[] input = Encoding.UTF8.GetBytes(text ?? "");
				using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
				{
					cs.Write(input, 0, input.Length);
					cs.FlushFinalBlock();
				}
				StringBuilder sb = new StringBuilder();
				foreach (byte b in ms.ToArray())
				{
					sb.AppendFormat("{0:X2}", b);
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// Reverses Encrypt; "" for empty text.
		/// </summary>
		public static string Decrypt(string text, string key)
		{
			if (string.IsNullOrEmpty(text))
			{
				return "";
			}
			byte[] input = new byte[text.Length / 2];
			for (int i = 0; i < input.Length; i++)
			{
				input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
			}
			using (DESCryptoServiceProvider des = CreateDes(key))
			using (MemoryStream ms = new MemoryStream())
			{
				using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
				{
					cs.Write(input, 0, input.Length);
					cs.FlushFinalBlock();
				}
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		public static string MD5(string text)
		{
			using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
			{
				StringBuilder sb = new StringBuilder();
				foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
				{
					sb.AppendFormat("{0:X2}", b);
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// A member password as it is stored: empty for no password, else "ME" + MD5 of the text.
		/// </summary>
		public static string MemberPassword(string text)
		{
			return text == "" ? "" : "ME" + MD5(text);
		}

		private static DESCryptoServiceProvider CreateDes(string key)
		{
			byte[] hash;
			using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
			{
				hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
			}
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			des.Key = new byte[] { hash[0], hash[1], hash[2], hash[3], hash[4], hash[5], hash[6], hash[7] };
			des.IV = new byte[] { hash[8], hash[9], hash[10], hash[11], hash[12], hash[13], hash[14], hash[15] };
			return des;
		}
	}
}
