using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalviZo.FormUI;
using JalviZo.FormUI.Class;
using Xunit;
using static JalviZo.Tests.TestDb;

namespace JalviZo.Tests
{
	public class MainTests
	{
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
			TestDb.Use();
			string path = Path.Combine(Path.GetTempPath(), "jalvizo-main-" + Guid.NewGuid().ToString("N") + ".db");
			INTConfig.CurrentMaster = null;
			Program.Init(path);
			Assert.True(File.Exists(path));
			Assert.Equal("admin", INTConfig.CurrentMaster.Account);
			Assert.NotEqual(0, INTConfig.CurrentMaster.ID);
			OnMainForm(form =>
			{
				Pump(200);
				Assert.True(form.Visible);
				Assert.Equal("JalviZo 会员管理系统", form.Text);
				Assert.Equal("首页", Field<Button>(form, "btnIndex").Text);
			});
		}

		[Fact]
		public void ClockShowsTheTime()
		{
			TestDb.Use();
			OnMainForm(form =>
			{
				Label clock = Field<Label>(form, "labSysTime");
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
				TabControl tabs = Field<TabControl>(form, "tabControl1");
				tabs.SelectedTab = Field<TabPage>(form, "tabStep1");
				Pump(100);
				Field<Button>(form, "btnNav5").PerformClick();
				Assert.Same(Field<TabPage>(form, "tabStep5"), tabs.SelectedTab);
				Field<Button>(form, "btnIndex").PerformClick();
				Assert.Same(Field<TabPage>(form, "tabHome"), tabs.SelectedTab);
			});
		}

		[Fact]
		public void CardBoxTakesFullWidthDigitsAsAsciiDigits()
		{
			TestDb.Use();
			OnMainForm(form =>
			{
				TextBox card = Field<TextBox>(form, "txtcard");
				string typed = "";
				foreach (char c in "０１２９a")
				{
					KeyPressEventArgs e = new KeyPressEventArgs(c);
					Call(card, "OnKeyPress", e);
					typed += e.KeyChar;
				}
				Assert.Equal("0129a", typed);
			});
		}

		static void EnterCard(FormMain form, string card)
		{
			Field<TextBox>(form, "txtcard").Text = card;
			Call(form, "txtcard_KeyDown", null, new KeyEventArgs(Keys.Enter));
		}

		[Fact]
		public void CardTypedOnTheHomePageShowsItsMemberInThePanel()
		{
			TestDb.Use();
			AddMember("8001", 250M, totalMoney: 0M);
			OnMainForm(form =>
			{
				EnterCard(form, "8001");
				Assert.Equal("8001", Field<Label>(form, "label4").Text);
				Assert.Equal("M8001", Field<Label>(form, "label6").Text);
				Assert.Equal("普通会员", Field<Label>(form, "label8").Text);
				Assert.Equal("250.00", Field<Label>(form, "label10").Text);
				Assert.Equal("正常", Field<Label>(form, "label34").Text);
			});
		}

		[Fact]
		public void UnknownCardLeavesThePanelWithoutAMember()
		{
			TestDb.Use();
			AddMember("8001", 250M, totalMoney: 0M);
			OnMainForm(form =>
			{
				EnterCard(form, "8001");
				EnterCard(form, "9999");
				Assert.Equal("", Field<Label>(form, "label4").Text);
				Assert.Equal("", Field<Label>(form, "label6").Text);
				Assert.Equal("", Field<Label>(form, "label10").Text);
			});
		}

		[Fact]
		public void InfoTabListsATopUpJustMade()
		{
			TestDb.Use();
			int id = AddMember("8001");
			OnMainForm(form =>
			{
				new BLL.Recharge().RechargeMoney(new Model.ModelRechargeLog(id, "8001", "M8001", Model.RechargeType.RechargeCash, 100M, "", "", 1, "admin", "", "", 0M));
				TabControl tabs = Field<TabControl>(form, "tabControlInfo");
				tabs.SelectedIndex = 1;
				tabs.SelectedIndex = 0;
				DataGridView grid = Field<DataGridView>(form, "GridInfo2");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("8001", grid.Rows[0].Cells["chkhyid2"].Value);
				Assert.Equal("现金", grid.Rows[0].Cells["chkshfs2"].Value);
				Assert.Equal("100.00", grid.Rows[0].Cells["dgvtxtshje2"].Value);
			});
		}
	}
}
