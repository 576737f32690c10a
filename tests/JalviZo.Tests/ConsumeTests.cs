using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsConsume;
using JalviZo.Model;
using JalviZo.Stubs;
using Xunit;
using static JalviZo.Tests.TestDb;

namespace JalviZo.Tests
{
	public class ConsumeTests
	{
		/// <summary>
		/// A fresh database and the starting settings, with a card level (rate 0.9, one point per 10), two goods and member 8001.
		/// </summary>
		static void Seed(decimal balance)
		{
			TestDb.Use();
			// The sale test's 74.70 paid giving 7 points matches one point per 10 spent, rounded
			// down.
			DbHelperSQL.ExecuteSql("UPDATE CardLevel SET Percent=0.9, Point=10 WHERE ID=1");
			// On the fresh database Shampoo becomes goods ID 1 and Towel ID 2; the GoodsDiscount
			// rule and the stock check refer to them by these IDs.
			DbHelperSQL.ExecuteSql("INSERT INTO Goods(GoodsCode,Name,Price,MemPrice,MinPercent,IsPoint,Point,GoodsType,Number) VALUES('1001','Shampoo',35.5,30,0,1,0,0,100)");
			DbHelperSQL.ExecuteSql("INSERT INTO Goods(GoodsCode,Name,Price,MemPrice,MinPercent,IsPoint,Point,GoodsType,Number) VALUES('1002','Towel',12,10,0,1,0,0,50)");
			// @p0 fills both Money and TotalMoney with the balance; this first member gets MemID
			// 1, which the saved order is checked against.
			DbHelperSQL.ExecuteSql("INSERT INTO MemCard(CardID,Password,Name,LevelID,Point,Money,TotalMoney,CardState,RefererCard,RefererName) VALUES('8001','','Ann',1,0,@p0,@p0,0,'','')", balance);
		}

		/// <summary>
		/// Opens the sale screen, picks member 8001 (or the walk-in customer) and types the goods codes.
		/// </summary>
		static ConsumeProduct Open(bool member, params string[] codes)
		{
			// Showing the form and pumping messages lets its load handling run before a member is
			// picked or goods are typed.
			ConsumeProduct form = new ConsumeProduct();
			form.Show();
			Application.DoEvents();
			if (member)
			{
				Call(form, "incm_OrderNoOrCardNumShanKeXiaoFei_EventMemberSelected", new BLL.MemCard().NewGetModel("8001"));
			}
			else
			{
				Call(form, "incm_OrderNoOrCardNumShanKeXiaoFei_ShanKeSelected");
			}
			// Each code is typed into txtSummaryInput and added on its own; typing 1001 twice ends
			// up as one line of 2, as the sale test's OrderDetail rows show.
			TextBox input = (TextBox)form.Controls.Find("txtSummaryInput", true)[0];
			foreach (string code in codes)
			{
				input.Text = code;
				Call(form, "AddTypedGoods", null, null);
			}
			return form;
		}

		/// <summary>
		/// Checks out through the pay button; the payment dialog is filled in (box name -> amount) and
		/// confirmed from a timer, and closed if it is still open afterwards (a refused payment).
		/// </summary>
		static void Pay(ConsumeProduct form, params string[] boxAmounts)
		{
			// boxAmounts holds pairs of box name and amount; the first tick that finds the dialog
			// fills and confirms it, and any later tick that still finds it open closes it, so a
			// refused payment cannot hang the test.
			int ticks = 0;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (!(open is ConsumeBalance)) continue;
					if (ticks++ == 0)
					{
						for (int i = 0; i < boxAmounts.Length; i += 2)
						{
							open.Controls.Find(boxAmounts[i], true)[0].Text = boxAmounts[i + 1];
						}
						((Button)open.Controls.Find("btnOK", true)[0]).PerformClick();
					}
					else
					{
						open.Close();
					}
					return;
				}
			};
			timer.Start();
			// The timer ticks on the same message loop while this handler waits on the payment
			// dialog; it is stopped once the handler returns.
			Call(form, "OnMemberVerifyClick", null, EventArgs.Empty);
			timer.Stop();
			Application.DoEvents();
		}

		[Fact]
		public void MemberBasketIsPricedByRuleMemberPriceMemberDayRoundingAndActivities()
		{
			TestDb.Sta(() =>
			{
				Seed(0);
				// Towel has a rate rule of 0.8 for the level; Shampoo takes the level's 0.9.
				DbHelperSQL.ExecuteSql("INSERT INTO GoodsDiscount(GoodsID,LevelID,DiscountType,Discount,MemPrice) VALUES(2,1,1,0.8,0)");
				// A spend of 20 gives 5 points; with IsDouble set the gift repeats for each whole
				// 20, as the assertion below shows.
				DbHelperSQL.ExecuteSql("INSERT INTO ActivityRule(RuleType,Reach,Gave,IsDouble) VALUES(0,20,5,1)");
				// Order_DecimalType 1 drops the fraction of the payable total; type 2 below rounds
				// it.
				INTConfig.Order_DecimalType = 1;
				ConsumeProduct form = Open(true, "1001", "1002", "1001");
				// 35.5 x 2 x 0.9 = 63.90, 12 x 0.8 = 9.60: 73.50, floored to 73.
				Assert.Equal(73m, Field<decimal>(form, "payableTotal"));
				// List price total: 35.5 x 2 + 12 = 83.
				Assert.Equal(83m, Field<decimal>(form, "listPriceTotal"));
				Assert.Equal("7", form.Controls.Find("lblDiscount", true)[0].Text);
				// Spending 83 against a reach of 20 gives 4 x 5 points.
				Assert.Equal(20m, Field<decimal>(form, "activityPoints"));
				form.Dispose();

				// Member prices replace the amounts; a type-2 rule gives Towel its own member price.
				DbHelperSQL.ExecuteSql("UPDATE GoodsDiscount SET DiscountType=2, MemPrice=9");
				INTConfig.SysIsMemPrice = true;
				INTConfig.Order_DecimalType = 2;
				form = Open(true, "1001", "1002");
				// Shampoo at its member price 30 plus Towel at the rule's 9 gives 39.
				Assert.Equal(39m, Field<decimal>(form, "payableTotal"));
				form.Dispose();

				// On member day every line takes the member-day rate: (35.5 + 12) x 0.5 = 23.75, rounded to 24.
				INTConfig.SysIsMemDay = true;
				// Type 0 with today's day of the month makes today member day; member prices are
				// still switched on, yet the member-day rate wins.
				INTConfig.SysMemDayTimeType = 0;
				INTConfig.SysMemDayMonthTime = DateTime.Now.Day;
				INTConfig.SysMemDayDiscount = 0.5m;
				form = Open(true, "1001", "1002");
				Assert.Equal(24m, Field<decimal>(form, "payableTotal"));
				form.Dispose();
			});
		}

		[Fact]
		public void MemberSaleIsSavedWithItsLinesAndChangesBalanceAndPoints()
		{
			TestDb.Sta(() =>
			{
				Seed(200);
				DbHelperSQL.ExecuteSql("UPDATE MemCard SET Mobile='13800000001'");
				ConsumeProduct form = Open(true, "1001", "1002", "1001");
				// Port 0 takes a free port and no log file is given, so the message is read back
				// from memory.
				using (SmsGatewayStandIn gateway = new SmsGatewayStandIn(0, null))
				{
					INTConfig.SMSServiceUrl = gateway.Url;
					INTConfig.EnableSMS = true;
					((CheckBox)form.Controls.Find("chkSendSms", true)[0]).Checked = true;
					// Shampoo 63.90 plus Towel 12 x 0.9 = 10.80 makes 74.70 due, paid as 50 cash
					// and 24.70 from the balance, leaving 200 - 24.70 = 175.30.
					Pay(form, "txtCash", "50", "txtMember", "24.70");
					// The text carries the balance and points after the sale.
					Assert.EndsWith("卡内余额175.3元，积分7。", gateway.Messages.Single().Content);
				}
				form.Dispose();

				DataRow order = Rows("SELECT * FROM OrderLog").Rows[0];
				Assert.Equal(1, Convert.ToInt32(order["MemID"]));
				Assert.Equal(74.70m, Convert.ToDecimal(order["DiscountMoney"]));
				Assert.Equal(7, Convert.ToInt32(order["GavePoint"]));
				// The split begins with the amount due, then cash and balance, and ends with the
				// change, 0.00 here.
				Assert.Equal("74.70|50|24.70|0|0|0|0|0.00", order["MoneyInfo"]);
				DataTable lines = Rows("SELECT GoodsCode,Number,DiscountPrice FROM OrderDetail ORDER BY ID");
				Assert.Equal(2, lines.Rows.Count);
				Assert.Equal(2, Convert.ToInt32(lines.Rows[0]["Number"]));
				Assert.Equal(63.90m, Convert.ToDecimal(lines.Rows[0]["DiscountPrice"]));
				DataRow mem = Rows("SELECT Money,Point FROM MemCard").Rows[0];
				Assert.Equal(175.30m, Convert.ToDecimal(mem["Money"]));
				Assert.Equal(7, Convert.ToInt32(mem["Point"]));
				// Shampoo stock of 100 less the 2 sold.
				Assert.Equal(98, Convert.ToInt32(DbHelperSQL.GetSingle("SELECT Number FROM Goods WHERE ID=1")));
			});
		}

		[Fact]
		public void WalkInSaleIsAtListPriceWithChange()
		{
			TestDb.Sta(() =>
			{
				Seed(200);
				ConsumeProduct form = Open(false, "1001", "1002");
				// The walk-in customer pays list prices: 35.5 + 12 = 47.5.
				Assert.Equal(47.5m, Field<decimal>(form, "payableTotal"));
				Pay(form, "txtCash", "50");
				form.Dispose();

				DataRow order = Rows("SELECT * FROM OrderLog").Rows[0];
				Assert.Equal(0, Convert.ToInt32(order["MemID"]));
				Assert.Equal(47.5m, Convert.ToDecimal(order["DiscountMoney"]));
				// 50 cash against 47.5 due leaves 2.5 change in the last field.
				Assert.Equal("47.5|50|0|0|0|0|0|2.5", order["MoneyInfo"]);
				Assert.Equal(200m, Convert.ToDecimal(DbHelperSQL.GetSingle("SELECT Money FROM MemCard")));
			});
		}

		[Fact]
		public void OpenBillsWithoutAReferrerOrWithoutAMemberAreSettled()
		{
			TestDb.Sta(() =>
			{
				Seed(0);
				DbHelperSQL.ExecuteSql("UPDATE MemCard SET RefererCard=NULL");
				// B1 is the member's bill at 35.5 x 0.9 = 31.95, B2 a walk-in bill with MemID 0;
				// neither row has a MoneyInfo yet.
				DbHelperSQL.ExecuteSql("INSERT INTO OrderLog(OrderCode,MemID,CardID,MemName,DiscountMoney,PayType) VALUES('B1',1,'8001','Ann',31.95,@p0),('B2',0,'','',35.5,@p0)", (int)OrderPayType.EmptyBills);
				DbHelperSQL.ExecuteSql("INSERT INTO OrderDetail(OrderCode,GoodsID,Number,Discount) VALUES('B1',1,1,0.9),('B2',1,1,1)");
				// A nonzero referrer percentage, so the empty PointLog can only come from the
				// missing referrer card.
				INTConfig.Point_RefererOrderPercent = 10;
				foreach (string code in new[] { "B1", "B2" })
				{
					// The walk-in bill is settled with the text box ticked.
					INTConfig.EnableSMS = code == "B2";
					ConsumeProduct form = Open(false);
					Call(form, "btnSearchTimeHistory_Click", null, EventArgs.Empty);
					TreeView history = Field<TreeView>(form, "treeViewTimeHistory");
					// Single fails the test unless the history lists the bill exactly once,
					// matched on the node's Tag.
					history.SelectedNode = history.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == code);
					Call(form, "treeViewTimeHistory_DoubleClick", null, EventArgs.Empty);
					((CheckBox)form.Controls.Find("chkSendSms", true)[0]).Checked = true;
					Call(form, "SetButtons");
					Call(form, "OnPayClick", null, EventArgs.Empty);
					form.Dispose();
				}
				// Only settlement fills MoneyInfo on these rows, so two such rows mean both bills
				// were settled.
				Assert.Equal(2, Rows("SELECT * FROM OrderLog WHERE MoneyInfo IS NOT NULL").Rows.Count);
				// A member without a referrer card gives nobody referrer points.
				Assert.Empty(Rows("SELECT * FROM PointLog").Rows);
			});
		}

		[Fact]
		public void PayingFromATooSmallBalanceIsRefused()
		{
			TestDb.Sta(() =>
			{
				Seed(10);
				ConsumeProduct form = Open(true, "1001");
				// Shampoo costs 35.5 x 0.9 = 31.95, more than the balance of 10, so the payment is
				// refused and Pay closes the dialog.
				Pay(form, "txtCash", "0", "txtMember", "31.95");
				// The refused sale keeps its one basket line.
				Assert.Single(Field<System.Collections.IList>(form, "listOrder"));
				form.Dispose();

				Assert.Empty(Rows("SELECT * FROM OrderLog").Rows);
				Assert.Equal(10m, Convert.ToDecimal(DbHelperSQL.GetSingle("SELECT Money FROM MemCard")));
			});
		}

		[Fact]
		public void CustomerDisplayReceivesTheAmountDue()
		{
			string dir = Path.Combine(Path.GetTempPath(), "jalvizo-pty-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// socat joins two pseudo-terminals, linked as display and pos in the temp folder; the
			// program writes to pos and its output can be read at display.
			Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + dir + "/display pty,raw,echo=0,link=" + dir + "/pos") { UseShellExecute = false });
			try
			{
				// Waits up to 5 seconds for socat to create the link.
				for (int i = 0; i < 50 && !File.Exists(dir + "/display"); i++) Thread.Sleep(100);
				StringBuilder received = new StringBuilder();
				// A background thread, so its blocking read on the display cannot keep the test
				// process alive.
				Thread reader = new Thread(() =>
				{
					using (FileStream display = new FileStream(dir + "/display", FileMode.Open, FileAccess.Read))
					{
						byte[] buffer = new byte[256];
						int n;
						while ((n = display.Read(buffer, 0, buffer.Length)) > 0)
						{
							lock (received) received.Append(Encoding.ASCII.GetString(buffer, 0, n));
						}
					}
				}) { IsBackground = true };
				reader.Start();
				TestDb.Sta(() =>
				{
					Seed(0);
					// G_PortBuad switches the display on; G_Port and G_Buad name the port and its
					// speed.
					INTConfig.G_PortBuad = true;
					INTConfig.G_Port = dir + "/pos";
					INTConfig.G_Buad = "9600";
					Open(true, "1001", "1002").Dispose();
				});
				// Waits up to 3 seconds for the amount due, Shampoo 31.95 plus Towel 10.80 =
				// 42.75, to reach the display.
				for (int i = 0; i < 30 && !received.ToString().Contains("42.75"); i++) Thread.Sleep(100);
				lock (received) Assert.Contains("\x1bQA42.75\r", received.ToString());
			}
			finally
			{
				// socat is killed even when the test fails, which also ends the reader's read.
				socat.Kill();
			}
		}
	}
}
