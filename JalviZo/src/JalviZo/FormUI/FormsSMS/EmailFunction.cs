using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsSMS
{
	/// <summary>
	/// 邮件发送: sends one mail through the SMTP server of the settings, as the sender account of the settings.
	/// </summary>
	public static class EmailFunction
	{
		public static bool SendMail(string to, string subject, string body)
		{
			try
			{
				using (SmtpClient client = new SmtpClient(INTConfig.SmtpHost, INTConfig.SmtpPort))
				using (MailMessage mail = new MailMessage(INTConfig.Sys_ReEmailName, to, subject, body))
				{
					client.Credentials = new NetworkCredential(INTConfig.Sys_ReEmailName, INTConfig.Sys_EmailPassword);
					mail.SubjectEncoding = Encoding.UTF8;
					mail.BodyEncoding = Encoding.UTF8;
					client.Send(mail);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
