// Starts the stand-ins for the outside services the program talks to (SMS gateway, mail server) on
// 127.0.0.1 and keeps them running until Enter is pressed (or, started
// in the background, until stopped):
//   mono StandIns.exe [smsPort [smtpPort [folder]]]     (defaults 8095, 2525, ./standins)
// The SMS gateway appends each message to folder/sms.txt; the mail server writes each mail to folder/*.eml.
using System;
using System.IO;

namespace JalviZo.Stubs
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int smsPort = args.Length > 0 ? int.Parse(args[0]) : 8095;
			int smtpPort = args.Length > 1 ? int.Parse(args[1]) : 2525;
			string folder = Path.GetFullPath(args.Length > 2 ? args[2] : "standins");
			Directory.CreateDirectory(folder);
			using (SmsGatewayStandIn sms = new SmsGatewayStandIn(smsPort, Path.Combine(folder, "sms.txt")))
			using (SmtpStandIn smtp = new SmtpStandIn(smtpPort, folder))
			{
				Console.WriteLine("SMS gateway stand-in: " + sms.Url + " (messages in " + Path.Combine(folder, "sms.txt") + ")");
				Console.WriteLine("SMTP stand-in: 127.0.0.1:" + smtp.Port + " (mails in " + folder + ")");
				Console.WriteLine("Press Enter to stop.");
				if (Console.ReadLine() == null)
				{
					// No console (started in the background): run until stopped.
					System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
				}
			}
		}
	}
}
