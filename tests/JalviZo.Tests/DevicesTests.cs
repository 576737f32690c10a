using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Skin.Control.DEncrypt;
using JalviZo.Model;
using JalviZo.Stubs;
using Xunit;
using static JalviZo.Tests.TestDb;

namespace JalviZo.Tests
{
	public class DevicesTests
	{
		[Fact]
		public void RegistrationIssuesAndPrintsTheCardOnThePrinterOfTheSettings()
		{
			TestDb.Use();
			PrinterStandIn.OutFile = Path.Combine(Path.GetTempPath(), "jalvizo-printer-" + Guid.NewGuid().ToString("N") + ".txt");
			PrintCardConfig.PrintType = " CardPrinterA ";
			PrintCardConfig.SpPassword = DEncrypt.Encrypt("1234");
			PrintCardConfig.Enable = true;
			try
			{
				Register(null, null, "txtMemCardLabelCard", "P001", "txtMemCardLabelName", "Li", "txtMemCardLabelCardMoney", "100", "cbPayType", "1");
				for (int i = 0; i < 50 && !(File.Exists(PrinterStandIn.OutPath) && File.ReadAllText(PrinterStandIn.OutPath).Contains("积分")); i++) Thread.Sleep(100);
				string printed = File.ReadAllText(PrinterStandIn.OutPath);
				Assert.Contains("==== 发卡 [CardPrinterA]", printed);
				Assert.Contains("==== 会员卡 [CardPrinterA]", printed);
				Assert.Contains("卡号:P001", printed);
				Assert.Contains("余额:100", printed);
			}
			finally
			{
				PrintCardConfig.Enable = false;
			}
		}

		[Fact]
		public void SaleSmsReachesTheGatewayWithTheMembersNumberAndAmount()
		{
			TestDb.Use();
			using (SmsGatewayStandIn gateway = new SmsGatewayStandIn(0, null))
			{
				INTConfig.SMSServiceUrl = gateway.Url;
				ModelMemCard mem = new ModelMemCard { CardID = "C001", Name = "Li", Mobile = "13800000001", Money = 80M, Point = 30 };
				Assert.True(SMSFunction.SendSmsToMem(1, mem, 0, 20M, 0M, 5, ""));
				SmsGatewayStandIn.Message m = gateway.Messages.Single();
				Assert.Equal("13800000001", m.Mobile);
				Assert.Contains("20", m.Content);
				Assert.Contains("C001", m.Content);
			}
		}

		[Fact]
		public void EmailToMembersArrivesAtTheSmtpServer()
		{
			TestDb.Use();
			using (SmtpStandIn smtp = new SmtpStandIn(0, null))
			{
				INTConfig.SmtpHost = "127.0.0.1";
				INTConfig.SmtpPort = smtp.Port;
				INTConfig.Sys_ReEmailName = "shop@example.com";
				INTConfig.Sys_EmailPassword = "secret";
				string result = null;
				TestDb.Sta(() =>
				{
					using (EmailSend form = new EmailSend { ListMem = new List<ModelMemCard> { new ModelMemCard { Name = "Li", Email = "li@example.com" }, new ModelMemCard { Name = "Wang", Email = "wang@example.com" } } })
					{
						form.Show();
						form.txtSubject.Text = "会员日";
						form.txtBody.Text = "本周六全场八折";
						form.btnSend_Click(null, null);
						result = form.lblResult.Text;
					}
				});
				Assert.Equal("发送成功2封，失败0封", result);
				List<SmtpStandIn.Mail> mails = smtp.Mails;
				Assert.Equal(new[] { "li@example.com", "wang@example.com" }, mails.SelectMany(m => m.To).OrderBy(t => t).ToArray());
				Assert.Equal("shop@example.com", mails[0].From);
				Assert.Equal("shop@example.com", mails[0].User);
				Assert.Equal("会员日", mails[0].Subject);
				Assert.Equal("本周六全场八折", mails[0].Body);
			}
		}

		[Fact]
		public void NewPayIsRefusedAsUnpaidAndTheMemberAndPaymentAreNotRecorded()
		{
			TestDb.Use();
			INTConfig.SysIsNewPayCode = true;
			string state = null;
			Register(null, f =>
			{
				NewPaySubmit pay = f as NewPaySubmit;
				if (pay == null) return;
				pay.btnQuery_Click(null, null);
				state = pay.lblState.Text;
				pay.Close();
			}, "txtMemCardLabelCard", "N001", "txtMemCardLabelName", "Li", "txtMemCardLabelCardMoney", "50", "cbPayType", "5");
			Assert.Equal("订单未支付", state);
			Assert.Contains(NewPayStandIn.Queries, q => q.OrderCode.StartsWith("CK") && q.Money == 50M);
			Assert.Equal(0, Convert.ToInt32(DbHelperSQL.GetSingle("SELECT COUNT(*) FROM MemCard")));
			Assert.Equal(0, Convert.ToInt32(DbHelperSQL.GetSingle("SELECT COUNT(*) FROM RechargeLog")));
		}
	}
}
