using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalviZo.FormUI;
using JalviZo.FormUI.Class;
using Xunit;

namespace JalviZo.Tests
{
	public class MainTests
	{
		static T Get<T>(object form, string field)
		{
			return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static void Pump(int ms)
		{
			for (int i = 0; i < ms / 20; i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Shows FormMain on an STA thread, runs the test on it, then closes it.
		/// </summary>
		static void OnMainForm(Action<FormMain> test)
		{
			TestDb.Sta(() =>
			{
				using (FormMain form = new FormMain())
				{
					form.Show();
					test(form);
					form.Close();
				}
			});
		}

		[Fact]
		public void StartOpensTheDatabaseAndShowsTheMainWindow()
		{
			string path = Path.Combine(Path.GetTempPath(), "jalvizo-main-" + Guid.NewGuid().ToString("N") + ".db");
			INTConfig.CurrentMaster = null;
			Program.Init(path);
			Assert.Equal("admin", INTConfig.CurrentMaster.Account);
			OnMainForm(form =>
			{
				Pump(200);
				Assert.True(form.Visible);
				Assert.Equal("JalviZo 会员管理系统", form.Text);
				Assert.Equal("首页", Get<Button>(form, "btnIndex").Text);
			});
		}

		[Fact]
		public void ClockShowsTheTime()
		{
			TestDb.Use();
			OnMainForm(form =>
			{
				Label clock = Get<Label>(form, "labSysTime");
				Assert.Equal("", clock.Text);
				Pump(500);
				Assert.True(Math.Abs((DateTime.Parse(clock.Text) - DateTime.Now).TotalSeconds) < 5, clock.Text);
			});
		}

		[Fact]
		public void StepButtonShowsThePageItsTagNamesAndHomeGoesBack()
		{
			TestDb.Use();
			OnMainForm(form =>
			{
				TabControl tabs = Get<TabControl>(form, "tabControl1");
				tabs.SelectedTab = Get<TabPage>(form, "tabStep1");
				Pump(100);
				Get<Button>(form, "btnNav5").PerformClick();
				Assert.Same(Get<TabPage>(form, "tabStep5"), tabs.SelectedTab);
				Get<Button>(form, "btnIndex").PerformClick();
				Assert.Same(Get<TabPage>(form, "tabHome"), tabs.SelectedTab);
			});
		}

		[Fact]
		public void CardBoxTakesFullWidthDigitsAsAsciiDigits()
		{
			TestDb.Use();
			OnMainForm(form =>
			{
				TextBox card = Get<TextBox>(form, "txtcard");
				MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
				string typed = "";
				foreach (char c in "０１２９a")
				{
					KeyPressEventArgs e = new KeyPressEventArgs(c);
					onKeyPress.Invoke(card, new object[] { e });
					typed += e.KeyChar;
				}
				Assert.Equal("0129a", typed);
			});
		}

		static int AddMember(string cardId, decimal money)
		{
			Model.ModelMemCard m = new Model.ModelMemCard { CardID = cardId, Name = "M" + cardId, LevelID = 1, Money = money, PastTime = DateTime.Now.AddYears(1), CreateTime = DateTime.Now, Birthday = DateTime.Now, Password = "", Mobile = "", Photo = "", Remark = "", Email = "", CardmianID = "", RefererCard = "", RefererName = "", CarNumber = "", CarBrand = "" };
			return new BLL.MemCard().AddMem(m, new System.Collections.Hashtable(), new System.Collections.Generic.List<Model.ModelCardByCount>(), new System.Collections.Generic.List<Model.ModelRechargeLog>(), new System.Collections.Generic.List<Model.ModelPointLog>(), new System.Collections.Generic.List<Model.ModelRemindRule>());
		}

		static void EnterCard(FormMain form, string card)
		{
			Get<TextBox>(form, "txtcard").Text = card;
			typeof(FormMain).GetMethod("txtcard_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
		}

		[Fact]
		public void CardTypedOnTheHomePageShowsItsMemberInThePanel()
		{
			TestDb.Use();
			AddMember("8001", 250M);
			OnMainForm(form =>
			{
				EnterCard(form, "8001");
				Assert.Equal("8001", Get<Label>(form, "label4").Text);
				Assert.Equal("M8001", Get<Label>(form, "label6").Text);
				Assert.Equal("普通会员", Get<Label>(form, "label8").Text);
				Assert.Equal("250.00", Get<Label>(form, "label10").Text);
				Assert.Equal("正常", Get<Label>(form, "label34").Text);
			});
		}

		[Fact]
		public void UnknownCardLeavesThePanelWithoutAMember()
		{
			TestDb.Use();
			AddMember("8001", 250M);
			OnMainForm(form =>
			{
				EnterCard(form, "8001");
				EnterCard(form, "9999");
				Assert.Equal("", Get<Label>(form, "label4").Text);
				Assert.Equal("", Get<Label>(form, "label6").Text);
				Assert.Equal("", Get<Label>(form, "label10").Text);
			});
		}

		[Fact]
		public void InfoTabListsATopUpJustMade()
		{
			TestDb.Use();
			int id = AddMember("8001", 0M);
			OnMainForm(form =>
			{
				new BLL.Recharge().RechargeMoney(new Model.ModelRechargeLog(id, "8001", "M8001", Model.RechargeType.RechargeCash, 100M, "", "", 1, "admin", "", "", 0M));
				TabControl tabs = Get<TabControl>(form, "tabControlInfo");
				tabs.SelectedIndex = 1;
				tabs.SelectedIndex = 0;
				DataGridView grid = Get<DataGridView>(form, "GridInfo2");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("8001", grid.Rows[0].Cells["chkhyid2"].Value);
				Assert.Equal("现金", grid.Rows[0].Cells["chkshfs2"].Value);
				Assert.Equal("100.00", grid.Rows[0].Cells["dgvtxtshje2"].Value);
			});
		}
	}
}
