using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;
using JalviZo.Stubs;
using Xunit;
using static JalviZo.Tests.TestDb;

namespace JalviZo.Tests
{
	public class RechargeTests
	{
		[Fact]
		public void StoredValueTopUpByCardNumberRaisesTheBalance()
		{
			TestDb.Use();
			int id = AddMember("1001");
			TestDb.Sta(() =>
			{
				using (RechargeMoney form = new RechargeMoney())
				{
					form.Show();
					FormUI.Controls.INTSearchMember search = Field<FormUI.Controls.INTSearchMember>(form, "memberSearch");
					search.CardID = "1001";
					Call(search, "CardBoxKeyDown", null, new KeyEventArgs(Keys.Enter));
					Field<TextBox>(form, "amountTextBox").Text = "100";
					Field<TextBox>(form, "secondAmountTextBox").Text = "10";
					Field<Button>(form, "rechargeButton").PerformClick();
				}
			});
			ModelMemCard card = new BLL.MemCard().GetModel(id);
			Assert.Equal(110M, card.Money);
			DataTable log = Rows("SELECT * FROM RechargeLog");
			Assert.Single(log.Rows);
			Assert.Equal("1001", log.Rows[0]["CardID"]);
			Assert.Equal((long)RechargeType.RechargeCash, log.Rows[0]["Type"]);
			Assert.Equal(100M, System.Convert.ToDecimal(log.Rows[0]["Money"]));
			Assert.Equal(10M, System.Convert.ToDecimal(log.Rows[0]["GiveMoney"]));
		}

		[Fact]
		public void CountTopUpSavesEveryItemUnderOneCode()
		{
			TestDb.Use();
			int id = AddMember("2002");
			DbHelperSQL.ExecuteSql("INSERT INTO Goods(GoodsCode,Name,Price) VALUES('W','Wash',30),('C','Cut',50)");
			TestDb.Sta(() =>
			{
				using (RechargeMoney form = new RechargeMoney(id) { CurrentRecType = 2 })
				{
					form.Show();
					ContextMenuStrip goods = Field<ContextMenuStrip>(form, "countGoodsMenu");
					goods.Items[0].PerformClick();
					goods.Items[0].PerformClick();
					goods.Items[1].PerformClick();
					// CountPayType opens modally: confirm it (cash pays all) as soon as it shows.
					using (new DialogDriver(f => { if (f is CountPayType) ((Button)f.AcceptButton).PerformClick(); }))
					{
						Field<Button>(form, "countRechargeButton").PerformClick();
					}
				}
			});
			DataTable counts = Rows("SELECT * FROM CardByCount ORDER BY ID");
			DataTable logs = Rows("SELECT * FROM RechargeLog ORDER BY ID");
			Assert.Equal(2, counts.Rows.Count);
			Assert.Equal(2, logs.Rows.Count);
			Assert.Equal("2002", counts.Rows[0]["CardID"]);
			Assert.Equal(2L, counts.Rows[0]["TotalCount"]);
			Assert.Equal(60M, System.Convert.ToDecimal(logs.Rows[0]["Money"]));
			Assert.Equal((long)RechargeType.CountCash, logs.Rows[1]["Type"]);
			string code = counts.Rows[0]["ReCountCode"].ToString();
			Assert.Equal(code, counts.Rows[1]["ReCountCode"]);
			Assert.Equal(code, logs.Rows[0]["ReCode"]);
			Assert.Equal(code, logs.Rows[1]["ReCode"]);
			Assert.Equal(3, new BLL.MemCard().GetModel(id).OverCount);
		}

		[Fact]
		public void CountTopUpPaidByOtherIsStoredInTheOtherSlot()
		{
			TestDb.Use();
			int id = AddMember("2003");
			DbHelperSQL.ExecuteSql("INSERT INTO Goods(GoodsCode,Name,Price) VALUES('W','Wash',30)");
			TestDb.Sta(() =>
			{
				using (RechargeMoney form = new RechargeMoney(id) { CurrentRecType = 2 })
				{
					form.Show();
					Field<ContextMenuStrip>(form, "countGoodsMenu").Items[0].PerformClick();
					using (new DialogDriver(f =>
					{
						if (!(f is CountPayType)) return;
						TextBox[] boxes = Field<TextBox[]>(f, "boxes");
						boxes[0].Text = "0";
						boxes[5].Text = "30";
						((Button)f.AcceptButton).PerformClick();
					}))
					{
						Field<Button>(form, "countRechargeButton").PerformClick();
					}
				}
			});
			DataRow log = Rows("SELECT * FROM RechargeLog").Rows.Cast<DataRow>().Single();
			Assert.Equal((long)RechargeType.CountOther, log["Type"]);
			// The slots run card, cash, bank, wchat, alipay, other, newpay; the other slot follows the fifth separator.
			Assert.Contains(StringTable.StringDecoder.Decode(339236) + "30", log["MoneyInfo"].ToString());
		}

		[Fact]
		public void TopUpWithoutAMemberOrOnALockedCardIsRefused()
		{
			TestDb.Use();
			int locked = AddMember("3003", state: CardState.Locked);
			TestDb.Sta(() =>
			{
				using (RechargeMoney form = new RechargeMoney())
				{
					form.Show();
					Field<TextBox>(form, "amountTextBox").Text = "100";
					Field<Button>(form, "rechargeButton").PerformClick();
				}
				using (RechargeMoney form = new RechargeMoney(locked))
				{
					form.Show();
					Field<TextBox>(form, "amountTextBox").Text = "100";
					Field<Button>(form, "rechargeButton").PerformClick();
				}
			});
			Assert.Empty(Rows("SELECT * FROM RechargeLog").Rows);
			Assert.Equal(0M, new BLL.MemCard().GetModel(locked).Money);
		}

		[Fact]
		public void StoredValueTopUpTextsTheMemberWhenSmsIsOn()
		{
			TestDb.Use();
			int id = AddMember("4004");
			DbHelperSQL.ExecuteSql("UPDATE MemCard SET Mobile='13800000004' WHERE ID=" + id);
			using (SmsGatewayStandIn gateway = new SmsGatewayStandIn(0, null))
			{
				INTConfig.SMSServiceUrl = gateway.Url;
				INTConfig.EnableSMS = true;
				TestDb.Sta(() =>
				{
					using (RechargeMoney form = new RechargeMoney(id))
					{
						form.Show();
						Field<TextBox>(form, "amountTextBox").Text = "50";
						Field<Button>(form, "rechargeButton").PerformClick();
					}
				});
				SmsGatewayStandIn.Message m = gateway.Messages.Single();
				Assert.Equal("13800000004", m.Mobile);
				Assert.Contains("4004", m.Content);
				Assert.Contains("50", m.Content);
			}
		}

		[Fact]
		public void NewPayTopUpsThatAreNotPaidRecordNothing()
		{
			TestDb.Use();
			int id = AddMember("5005");
			DbHelperSQL.ExecuteSql("INSERT INTO Goods(GoodsCode,Name,Price) VALUES('W','Wash',30)");
			int asked = NewPayStandIn.Queries.Count;
			INTConfig.SysIsNewPayCode = true;
			TestDb.Sta(() =>
			{
				using (RechargeMoney form = new RechargeMoney(id))
				{
					form.Show();
					// Each NewPay dialog asks the stand-in (unpaid) and is closed; the count payment
					// puts the whole amount on 新生支付, then is cancelled once NewPay has said no.
					bool confirmed = false, refused = false;
					Timer timer = new Timer { Interval = 50 };
					timer.Tick += delegate
					{
						foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						{
							NewPaySubmit pay = f as NewPaySubmit;
							CountPayType count = f as CountPayType;
							if (pay != null) { pay.btnQuery_Click(null, null); pay.Close(); refused = confirmed; }
							else if (count != null && refused) count.Close();
							else if (count != null && !confirmed)
							{
								confirmed = true;
								TextBox[] boxes = Field<TextBox[]>(count, "boxes");
								boxes[0].Text = "0";
								boxes[6].Text = "30";
								// Clicked after this tick: Mono does not tick a timer again inside its own tick.
								count.BeginInvoke((MethodInvoker)(() => ((Button)count.AcceptButton).PerformClick()));
							}
						}
					};
					timer.Start();
					Field<ComboBox>(form, "payComboBox").SelectedIndex = 4;
					Field<TextBox>(form, "amountTextBox").Text = "80";
					Field<Button>(form, "rechargeButton").PerformClick();
					form.CurrentRecType = 2;
					Field<ContextMenuStrip>(form, "countGoodsMenu").Items[0].PerformClick();
					Field<Button>(form, "countRechargeButton").PerformClick();
					timer.Stop();
				}
			});
			List<NewPayStandIn.Query> queries = NewPayStandIn.Queries.Skip(asked).ToList();
			Assert.Equal(new[] { 80M, 30M }, queries.Select(q => q.Money).ToArray());
			Assert.StartsWith("CZ", queries[0].OrderCode);
			Assert.Equal(0M, new BLL.MemCard().GetModel(id).Money);
			Assert.Empty(Rows("SELECT * FROM RechargeLog").Rows);
			Assert.Empty(Rows("SELECT * FROM CardByCount").Rows);
		}
	}
}
