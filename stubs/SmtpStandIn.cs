// Stand-in for the mail server: the SMTP server named in the program's settings, to which the program
// sends e-mail to members through System.Net.Mail. No real mail server can be had here. This small SMTP
// receiver listens on 127.0.0.1, takes the login it is given, and stores each mail it receives (sender,
// recipients, subject, body, and the raw message; in memory and, when a folder is given, as one .eml
// file per mail).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace JalviZo.Stubs
{
	/// <summary>
	/// Accepts each connection on its own background thread and runs a line-based SMTP dialogue; on
	/// DATA it undoes dot-stuffing, pulls the subject and text body out of the message, and stores
	/// the mail under a lock, numbering mails from 1.
	/// </summary>
	public class SmtpStandIn : IDisposable
	{
		public class Mail
		{
			public string User;
			public string From;
			public List<string> To = new List<string>();
			public string Subject;
			public string Body;
			public string Raw;
		}

		private readonly TcpListener listener;
		private readonly string folder;
		private readonly List<Mail> mails = new List<Mail>();

		public int Port { get; private set; }

		/// <param name="port">Port on 127.0.0.1; 0 takes a free one.</param>
		/// <param name="folder">Folder each mail is written to; null keeps them in memory only.</param>
		public SmtpStandIn(int port, string folder)
		{
			this.folder = folder;
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			Thread t = new Thread(Serve);
			t.IsBackground = true;
			t.Start();
		}

		public List<Mail> Mails
		{
			get { lock (mails) return new List<Mail>(mails); }
		}

		private void Serve()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				Thread t = new Thread(() => Session(client));
				t.IsBackground = true;
				t.Start();
			}
		}

		private void Session(TcpClient client)
		{
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				StreamWriter writer = new StreamWriter(stream, Encoding.ASCII);
				writer.NewLine = "\r\n";
				writer.AutoFlush = true;
				writer.WriteLine("220 127.0.0.1 SMTP stand-in");
				Mail mail = new Mail();
				string user = null;
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
					if (cmd == "EHLO")
					{
						writer.WriteLine("250-127.0.0.1");
						writer.WriteLine("250-AUTH LOGIN PLAIN");
						writer.WriteLine("250 8BITMIME");
					}
					else if (cmd == "HELO")
					{
						writer.WriteLine("250 127.0.0.1");
					}
					else if (cmd == "AUTH")
					{
						string[] parts = line.Split(' ');
						if (parts.Length > 1 && parts[1].ToUpperInvariant() == "PLAIN")
						{
							string data = parts.Length > 2 ? parts[2] : Ask(reader, writer, "334 ");
							string[] fields = FromBase64(data).Split('\0');
							user = fields.Length > 1 ? fields[1] : fields[0];
						}
						else
						{
							user = parts.Length > 2 ? FromBase64(parts[2]) : FromBase64(Ask(reader, writer, "334 VXNlcm5hbWU6"));
							Ask(reader, writer, "334 UGFzc3dvcmQ6");
						}
						// Every AUTH ends in success whatever the credentials, and a LOGIN
						// password is read and discarded, unlike a real SMTP server, which checks
						// them.
						writer.WriteLine("235 2.7.0 Authentication successful");
					}
					else if (cmd == "MAIL")
					{
						mail = new Mail { User = user, From = Address(line) };
						writer.WriteLine("250 OK");
					}
					else if (cmd == "RCPT")
					{
						mail.To.Add(Address(line));
						writer.WriteLine("250 OK");
					}
					else if (cmd == "DATA")
					{
						writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
						StringBuilder raw = new StringBuilder();
						while ((line = reader.ReadLine()) != null && line != ".")
						{
							raw.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
						}
						mail.Raw = raw.ToString();
						Parse(mail);
						writer.WriteLine("250 OK queued as " + Store(mail));
					}
					else if (cmd == "QUIT")
					{
						writer.WriteLine("221 Bye");
						return;
					}
					else
					{
						// Any other command, known or not, gets 250 OK, where a real SMTP server
						// answers an unrecognised command with a 500 error.
						writer.WriteLine("250 OK");
					}
				}
			}
		}

		private static string Ask(StreamReader reader, StreamWriter writer, string prompt)
		{
			writer.WriteLine(prompt);
			return reader.ReadLine();
		}

		private static string FromBase64(string s)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String(s.Trim()));
		}

		private static string Address(string line)
		{
			Match m = Regex.Match(line, "<([^>]*)>");
			return m.Success ? m.Groups[1].Value : line.Substring(line.IndexOf(':') + 1).Trim();
		}

		/// <summary>
		/// Reads the subject and the text body out of the raw message, undoing the transfer encodings.
		/// </summary>
		private static void Parse(Mail mail)
		{
			int split = mail.Raw.IndexOf("\r\n\r\n");
			string head = split < 0 ? mail.Raw : mail.Raw.Substring(0, split);
			string body = split < 0 ? "" : mail.Raw.Substring(split + 4);
			head = Regex.Replace(head, "\r\n[ \t]+", " ");
			string encoding = "";
			string boundary = null;
			foreach (string h in head.Split(new[] { "\r\n" }, StringSplitOptions.None))
			{
				if (h.StartsWith("Subject:", StringComparison.OrdinalIgnoreCase)) mail.Subject = DecodeWords(h.Substring(8).Trim());
				if (h.StartsWith("Content-Transfer-Encoding:", StringComparison.OrdinalIgnoreCase)) encoding = h.Substring(26).Trim().ToLowerInvariant();
				Match b = Regex.Match(h, "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
				if (h.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase) && b.Success) boundary = b.Groups[1].Value;
			}
			if (boundary != null)
			{
				// Multipart: the first part carries the text.
				string[] parts = body.Split(new[] { "--" + boundary }, StringSplitOptions.None);
				if (parts.Length > 1)
				{
					Mail part = new Mail { Raw = parts[1].TrimStart('\r', '\n') };
					Parse(part);
					mail.Body = part.Body;
				}
				return;
			}
			if (encoding == "base64")
			{
				mail.Body = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(body, "\\s", "")));
			}
			else if (encoding == "quoted-printable")
			{
				mail.Body = QuotedPrintable(body);
			}
			else
			{
				mail.Body = body;
			}
			mail.Body = mail.Body.TrimEnd('\r', '\n');
		}

		private static string QuotedPrintable(string s)
		{
			s = s.Replace("=\r\n", "");
			List<byte> bytes = new List<byte>();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '=' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2]))
				{
					bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16));
					i += 2;
				}
				else
				{
					bytes.AddRange(Encoding.UTF8.GetBytes(s[i].ToString()));
				}
			}
			return Encoding.UTF8.GetString(bytes.ToArray());
		}

		private static string DecodeWords(string s)
		{
			return Regex.Replace(s, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=\\s*", m =>
			{
				Encoding enc = Encoding.GetEncoding(m.Groups[1].Value);
				if (m.Groups[2].Value.ToUpperInvariant() == "B")
				{
					return enc.GetString(Convert.FromBase64String(m.Groups[3].Value));
				}
				return QuotedPrintable(m.Groups[3].Value.Replace('_', ' '));
			});
		}

		/// <summary>
		/// Keeps the mail (and writes it to the folder) and returns its number, counted under the lock.
		/// </summary>
		private int Store(Mail mail)
		{
			lock (mails)
			{
				mails.Add(mail);
				if (folder != null)
				{
					Directory.CreateDirectory(folder);
					File.WriteAllText(Path.Combine(folder, "mail-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + mails.Count + ".eml"), mail.Raw, Encoding.UTF8);
				}
				return mails.Count;
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
