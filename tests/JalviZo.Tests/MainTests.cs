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

		[Fact]
		public void StartOpensTheDatabaseAndShowsTheMainWindow()
		{
			string path = Path.Combine(Path.GetTempPath(), "jalvizo-main-" + Guid.NewGuid().ToString("N") + ".db");
			INTConfig.CurrentMaster = null;
			Program.Init(path);
			Assert.Equal("admin", INTConfig.CurrentMaster.Account);
			TestDb.Sta(() =>
			{
				using (FormMain form = new FormMain())
				{
					form.Show();
					Pump(200);
					Assert.True(form.Visible);
					Assert.Equal("JalviZo 会员管理系统", form.Text);
					Assert.Equal("首页", Get<Button>(form, "btnIndex").Text);
					form.Close();
				}
			});
		}

		[Fact]
		public void ClockShowsTheTime()
		{
			TestDb.Use();
			TestDb.Sta(() =>
			{
				using (FormMain form = new FormMain())
				{
					form.Show();
					Label clock = Get<Label>(form, "labSysTime");
					Assert.Equal("", clock.Text);
					Pump(500);
					Assert.True(Math.Abs((DateTime.Parse(clock.Text) - DateTime.Now).TotalSeconds) < 5, clock.Text);
					form.Close();
				}
			});
		}

		[Fact]
		public void StepButtonShowsThePageItsTagNamesAndHomeGoesBack()
		{
			TestDb.Use();
			TestDb.Sta(() =>
			{
				using (FormMain form = new FormMain())
				{
					form.Show();
					TabControl tabs = Get<TabControl>(form, "tabControl1");
					tabs.SelectedTab = Get<TabPage>(form, "tabStep1");
					Pump(100);
					Get<Button>(form, "btnNav5").PerformClick();
					Assert.Same(Get<TabPage>(form, "tabStep5"), tabs.SelectedTab);
					Get<Button>(form, "btnIndex").PerformClick();
					Assert.Same(Get<TabPage>(form, "tabHome"), tabs.SelectedTab);
					form.Close();
				}
			});
		}

		[Fact]
		public void CardBoxTakesFullWidthDigitsAsAsciiDigits()
		{
			TestDb.Use();
			TestDb.Sta(() =>
			{
				using (FormMain form = new FormMain())
				{
					form.Show();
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
					form.Close();
				}
			});
		}
	}
}
