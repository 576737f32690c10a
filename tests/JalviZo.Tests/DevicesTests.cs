using System.Collections.Generic;
using System.IO;
using System.Linq;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;
using JalviZo.Stubs;
using Xunit;

namespace JalviZo.Tests
{
	public class DevicesTests
	{
		[Fact]
		public void SaleSlipReachesThePrinterFileWithItsAmounts()
		{
			PrinterStandIn.OutFile = Path.Combine(Path.GetTempPath(), "jalvizo-printer-" + System.Guid.NewGuid().ToString("N") + ".txt");
			List<ConsumeProductTempOrde> listOrder = new List<ConsumeProductTempOrde>
			{
				new ConsumeProductTempOrde { GInfo = new ModelGoods { Name = "Tea" }, Number = 2, Discount = 1M, DiscountPrice = 12.5M },
				new ConsumeProductTempOrde { GInfo = new ModelGoods { Name = "Cake" }, Number = 1, Discount = 0.8M, DiscountPrice = 8M }
			};
			PrintCardConfig.PrintType = " CardPrinterA ";
			IPrintOpera opera = PrintCardBuilderFactory.BuildPrintOpera();
			opera.Print(listOrder);
			string slip = File.ReadAllText(PrinterStandIn.OutFile);
			Assert.Contains("==== 消费小票 [CardPrinterA]", slip);
			Assert.Contains("Tea\t数量:2\t折扣:1\t金额:12.5", slip);
			Assert.Contains("合计数量:3\t合计金额:20.5", slip);
		}

		[Fact]
		public void SaleSmsReachesTheGatewayWithTheMembersNumberAndAmount()
		{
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
		public void NewPayAnswersUnpaidAndTheCallerIsToldSo()
		{
			string state = null;
			List<bool> results = new List<bool>();
			TestDb.Sta(() =>
			{
				using (NewPaySubmit form = new NewPaySubmit { OrderCode = "CK20250101120000001", NewPayMoney = 50M })
				{
					form.eventNewPay += r => results.Add(r);
					form.Show();
					form.btnQuery_Click(null, null);
					state = form.lblState.Text;
					form.Close();
				}
			});
			Assert.Equal("订单未支付", state);
			Assert.Equal(new[] { false }, results);
			Assert.Contains(NewPayStandIn.Queries, q => q.OrderCode == "CK20250101120000001" && q.Money == 50M);
		}
	}
}
