using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSetup;
using Xunit;

namespace JalviZo.Tests
{
	public class SettingsTests : IDisposable
	{
		static readonly string[] Files = { INIFile.DefaultFileName, "PrintCard.ini" };
		readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();
		readonly Dictionary<FieldInfo, object> config = new Dictionary<FieldInfo, object>();

		public SettingsTests()
		{
			// The settings live beside the exe: keep the shipped files and put them back afterwards.
			foreach (string name in Files)
			{
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
				saved[name] = File.Exists(path) ? File.ReadAllBytes(path) : null;
			}
			// LoadConfig keeps a value the file lacks, so the loaded settings are put back field by field.
			foreach (FieldInfo field in typeof(INTConfig).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
			{
				if (!field.IsInitOnly && !field.IsLiteral) config[field] = field.GetValue(null);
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
			foreach (KeyValuePair<FieldInfo, object> item in config) item.Key.SetValue(null, item.Value);
		}

		static T Get<T>(object form, string field)
		{
			return (T)typeof(SystemSetting).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Closes every message box the code shows (from a UI timer) and counts them.
		/// </summary>
		static Timer CloseMessageBoxes(Form owner, List<string> shown)
		{
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(OpenForms()))
				{
					if (f != owner && f.Modal)
					{
						shown.Add(f.Text);
						f.Close();
					}
				}
			};
			timer.Start();
			return timer;
		}

		static IEnumerable<Form> OpenForms()
		{
			foreach (Form f in Application.OpenForms) yield return f;
		}

		static SystemSetting Open()
		{
			SystemSetting form = new SystemSetting();
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void SaveAndReopenKeepsTheValues()
		{
			bool retitled = false;
			List<string> shown = new List<string>();
			TestDb.Sta(() =>
			{
				SystemSetting form = Open();
				form.UpdateTitleEvent += () => retitled = true;
				Get<TextBox>(form, "shopNameBox").Text = "Corner Shop";
				Get<CheckBox>(form, "enablePasswordCheck").Checked = true;
				Get<CheckBox>(form, "autoPrintCheck").Checked = true;
				Get<TextBox>(form, "printTitleBox").Text = "Thank you";
				Get<TextBox>(form, "goodsWarningBox").Text = "7";
				using (CloseMessageBoxes(form, shown))
				{
					Get<Button>(form, "saveButton").PerformClick();
				}
				Assert.True(form.IsDisposed || !form.Visible);
			});
			Assert.Single(shown);
			Assert.True(retitled);

			INTConfig.LoadConfig();
			Assert.Equal("Corner Shop", INTConfig.GetShopInformation()[0]);
			Assert.Equal("Corner Shop", INTConfig.Face_Title);
			Assert.True(INTConfig.Member_EnablePassword);
			Assert.True(INTConfig.Print_AutoPrint);
			Assert.Equal("Thank you", INTConfig.Print_Title);
			Assert.Equal(7, INTConfig.Remind_GoodsWarningNumber);
			TestDb.Sta(() =>
			{
				using (SystemSetting form = Open())
				{
					Assert.Equal("Corner Shop", Get<TextBox>(form, "shopNameBox").Text);
					Assert.True(Get<CheckBox>(form, "enablePasswordCheck").Checked);
					Assert.True(Get<CheckBox>(form, "autoPrintCheck").Checked);
					Assert.Equal("Thank you", Get<TextBox>(form, "printTitleBox").Text);
					Assert.Equal("7", Get<TextBox>(form, "goodsWarningBox").Text);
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
		public void BackupHourThatIsNotANumberSavesNothing()
		{
			string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, INIFile.DefaultFileName);
			string before = File.ReadAllText(ini);
			List<string> shown = new List<string>();
			TestDb.Sta(() =>
			{
				using (SystemSetting form = Open())
				{
					Get<TextBox>(form, "shopNameBox").Text = "Never Saved";
					Get<TextBox>(form, "backupHourBox").Text = "abc";
					using (CloseMessageBoxes(form, shown))
					{
						Get<Button>(form, "saveButton").PerformClick();
					}
					Assert.True(form.Visible);
					form.Close();
				}
			});
			Assert.Single(shown);
			Assert.Equal(before, File.ReadAllText(ini));
			INTConfig.LoadConfig();
			Assert.NotEqual("Never Saved", INTConfig.GetShopInformation()[0]);
		}
	}
}
