// Stand-in for the SMS gateway: the outside web service that the program's proxy
// JalviZo.FormUI.SMSWebService.WebService (SOAP) calls to send a text message. The real gateway cannot be
// had here. This small HTTP service listens on 127.0.0.1, accepts the SOAP call SendSms(mobile, content),
// stores each message it receives (number and text, in memory and as a line in a text file when one is
// given) and answers with the number of the stored message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace JalviZo.Stubs
{
	public class SmsGatewayStandIn : IDisposable
	{
		public class Message
		{
			public string Mobile;
			public string Content;
			public DateTime Time;
		}

		private readonly HttpListener listener = new HttpListener();
		private readonly string logFile;
		private readonly List<Message> messages = new List<Message>();

		public int Port { get; private set; }

		/// <summary>
		/// The URL the program's SMS setting points at.
		/// </summary>
		public string Url
		{
			get { return "http://127.0.0.1:" + Port + "/SmsService.asmx"; }
		}

		/// <param name="port">Port on 127.0.0.1; 0 takes a free one.</param>
		/// <param name="logFile">Text file each message is appended to; null keeps them in memory only.</param>
		public SmsGatewayStandIn(int port, string logFile)
		{
			this.logFile = logFile;
			Port = port == 0 ? FreePort() : port;
			listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
			listener.Start();
			Thread t = new Thread(Serve);
			t.IsBackground = true;
			t.Start();
		}

		public static int FreePort()
		{
			System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public List<Message> Messages
		{
			get { lock (messages) return new List<Message>(messages); }
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				try
				{
					Handle(ctx);
				}
				catch (Exception e)
				{
					Answer(ctx, 500, Fault(e.Message));
				}
			}
		}

		private void Handle(HttpListenerContext ctx)
		{
			string body;
			using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
			{
				body = r.ReadToEnd();
			}
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(body);
			XmlNode call = null;
			foreach (XmlNode n in doc.GetElementsByTagName("SendSms", "*"))
			{
				call = n;
			}
			if (call == null)
			{
				Answer(ctx, 500, Fault("unknown method"));
				return;
			}
			Message m = new Message { Time = DateTime.Now };
			foreach (XmlNode child in call.ChildNodes)
			{
				if (child.LocalName == "mobile") m.Mobile = child.InnerText;
				if (child.LocalName == "content") m.Content = child.InnerText;
			}
			if (string.IsNullOrEmpty(m.Mobile))
			{
				Answer(ctx, 500, Fault("no mobile number"));
				return;
			}
			int id;
			lock (messages)
			{
				messages.Add(m);
				id = messages.Count;
				if (logFile != null)
				{
					File.AppendAllText(logFile, m.Time.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + m.Mobile + "\t" + m.Content + Environment.NewLine, new UTF8Encoding(false));
				}
			}
			Answer(ctx, 200, "<SendSmsResponse xmlns=\"http://tempuri.org/\"><SendSmsResult>" + id + "</SendSmsResult></SendSmsResponse>");
		}

		private static string Fault(string text)
		{
			return "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(text) + "</faultstring></soap:Fault>";
		}

		private static void Answer(HttpListenerContext ctx, int status, string bodyXml)
		{
			byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + bodyXml + "</soap:Body></soap:Envelope>");
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = "text/xml; charset=utf-8";
			ctx.Response.ContentLength64 = data.Length;
			ctx.Response.OutputStream.Write(data, 0, data.Length);
			ctx.Response.Close();
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
