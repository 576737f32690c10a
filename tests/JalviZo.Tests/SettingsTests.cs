/*
 * Tests the system settings form end to end. Each test fills named controls by reflection and
 * presses Save while a DialogDriver answers the dialogs. It then checks the messages shown,
 * whether the form stayed open, and what INTConfig and the INI file hold afterwards. The
 * constructor snapshots the settings files beside the exe and calls TestDb.Use, and Dispose writes
 * the snapshots back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSetup;
using Xunit;
using static JalviZo.Tests.TestDb;

namespace JalviZo.Tests
{
	public class SettingsTests : IDisposable
	{
		/// <summary>
		/// These are the settings files a save may write; xUnit builds a new instance per test, so
		/// they are snapshotted and restored around every test.
		/// </summary>
		static readonly string[] Files = { INIFile.DefaultFileName, "PrintCard.ini" };
		readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

		public SettingsTests()
		{
			// The settings live beside the exe: keep the shipped files and put them back afterwards.
			foreach (string name in Files)
			{
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
				// A null entry marks a file that was absent, so Dispose deletes whatever the test
				// created instead of writing bytes back.
				saved[name] = File.Exists(path) ? File.ReadAllBytes(path) : null;
			}
			TestDb.Use();
		}

		public void Dispose()
		{
			foreach (KeyValuePair<string, byte[]> item in saved)
			{
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, item.Key);
				if (item.Value == null) File.Delete(path); else File.WriteAllBytes(path, item.Value);
			}
		}

		static SystemSetting Open()
		{
			SystemSetting form = new SystemSetting();
			form.Show();
			// Pumps pending window messages so the shown form has settled before the test touches
			// its controls.
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void SaveAndReopenKeepsTheValues()
		{
			bool retitled = false;
			DialogDriver driver = null;
			TestDb.Sta(() =>
			{
				SystemSetting form = Open();
				form.UpdateTitleEvent += () => retitled = true;
				Field<TextBox>(form, "shopNameBox").Text = "Corner Shop";
				Field<CheckBox>(form, "enablePasswordCheck").Checked = true;
				Field<CheckBox>(form, "autoPrintCheck").Checked = true;
				Field<TextBox>(form, "printTitleBox").Text = "Thank you";
				Field<TextBox>(form, "goodsWarningBox").Text = "7";
				// PerformClick blocks inside any modal dialog the save opens; the driver's timer
				// ticks in that modal loop, records the message and answers it, letting the click
				// return.
				using (driver = new DialogDriver(null))
				{
					Field<Button>(form, "saveButton").PerformClick();
				}
				// A successful save hides or closes the form, unlike the invalid-number case
				// below, where it stays visible.
				Assert.True(form.IsDisposed || !form.Visible);
			});
			Assert.Equal(new[] { StringTable.StringDecoder.Decode(484544) }, driver.Messages);
			Assert.Empty(driver.Closed);
			Assert.True(retitled);

			// Reloading from disk shows the values were persisted rather than only kept in memory.
			INTConfig.LoadConfig();
			Assert.Equal("Corner Shop", INTConfig.GetShopInformation()[0]);
			Assert.Equal("Corner Shop", INTConfig.Face_Title);
			Assert.True(INTConfig.Member_EnablePassword);
			Assert.True(INTConfig.Print_AutoPrint);
			Assert.Equal("Thank you", INTConfig.Print_Title);
			// The text "7" typed into the warning box comes back as the integer 7.
			Assert.Equal(7, INTConfig.Remind_GoodsWarningNumber);
			TestDb.Sta(() =>
			{
				using (SystemSetting form = Open())
				{
					Assert.Equal("Corner Shop", Field<TextBox>(form, "shopNameBox").Text);
					Assert.True(Field<CheckBox>(form, "enablePasswordCheck").Checked);
					Assert.True(Field<CheckBox>(form, "autoPrintCheck").Checked);
					Assert.Equal("Thank you", Field<TextBox>(form, "printTitleBox").Text);
					Assert.Equal("7", Field<TextBox>(form, "goodsWarningBox").Text);
					form.Close();
				}
				// A restart shows the saved shop name as the main window's title.
				using (FormUI.FormMain main = new FormUI.FormMain())
				{
					main.Show();
					Assert.Equal("Corner Shop", main.Text);
					main.Close();
				}
			});
		}

		[Fact]
		public void NumberFieldsThatAreNotNumbersSaveNothing()
		{
			string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, INIFile.DefaultFileName);
			string before = File.ReadAllText(ini);
			// Each box with the message its check shows.
			string[,] cases = { { "backupHourBox", StringTable.StringDecoder.Decode(479406) }, { "gaugeWidthBox", "纸张宽度必须为数字！" } };
			// Each pass uses a fresh form and driver, and the driver is reassigned inside Sta so
			// the asserts below see only that pass's messages.
			for (int i = 0; i < cases.GetLength(0); i++)
			{
				DialogDriver driver = null;
				TestDb.Sta(() =>
				{
					using (SystemSetting form = Open())
					{
						Field<TextBox>(form, "shopNameBox").Text = "Never Saved";
						Field<Control>(form, cases[i, 0]).Text = "abc";
						using (driver = new DialogDriver(null))
						{
							Field<Button>(form, "saveButton").PerformClick();
						}
						// A failed number check leaves the form open.
						Assert.True(form.Visible);
						form.Close();
					}
				});
				Assert.Equal(new[] { cases[i, 1] }, driver.Messages);
				Assert.Empty(driver.Closed);
			}
			// The INI text is unchanged, so the valid shop name typed alongside the bad number was
			// not written either.
			Assert.Equal(before, File.ReadAllText(ini));
			INTConfig.LoadConfig();
			Assert.NotEqual("Never Saved", INTConfig.GetShopInformation()[0]);
		}
	}
}
