using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsMember;
using JalviZo.Model;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JalviZo.Tests
{
	/// <summary>
	/// Points the program at a fresh database file of the test's own, with the admin operator current,
	/// and the helpers the tests share.
	/// </summary>
	public static class TestDb
	{
		// The settings as the program starts; taken before the first test changes any of them.
		static readonly Dictionary<FieldInfo, object> Config = typeof(INTConfig)
			.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
			.Where(f => !f.IsInitOnly && !f.IsLiteral)
			.ToDictionary(f => f, f => f.GetValue(null));

		/// <summary>
		/// Puts every INTConfig setting back as the program starts (message boxes close after 10 ms), opens a
		/// new database and makes the admin operator current. Every test calls it first.
		/// </summary>
		public static string Use()
		{
			foreach (KeyValuePair<FieldInfo, object> item in Config) item.Key.SetValue(null, item.Value);
			INTConfig.AutoClosingMessageBox.Timeout = 10;
			string path = Path.Combine(Path.GetTempPath(), "jalvizo-test-" + Guid.NewGuid().ToString("N") + ".db");
			DbHelperSQL.Open(path);
			INTConfig.CurrentMaster = new BLL.Master().GetModel("admin");
			return path;
		}

		/// <summary>
		/// Runs a piece of UI code on an STA thread and rethrows what it threw.
		/// </summary>
		public static void Sta(Action action)
		{
			Exception error = null;
			Thread t = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			t.Join();
			if (error != null) throw new Exception("UI thread failed", error);
		}

		/// <summary>
		/// Reads an instance field of any visibility, declared on the object's class or a base class.
		/// </summary>
		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		/// <summary>
		/// Calls a non-public instance method of the object.
		/// </summary>
		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		public static DataTable Rows(string sql)
		{
			return DbHelperSQL.Query(sql).Tables[0];
		}

		/// <summary>
		/// Adds a member card and returns its ID: named "M" + card unless a name is given, e-mail name@example.org,
		/// card face number "M" + card, level 1, no password, no expiry; the total stored equals the balance unless given.
		/// </summary>
		public static int AddMember(string card, decimal money = 0, CardState state = CardState.Normal, string name = null, int level = 1,
			int point = 0, decimal? totalMoney = null, string mobile = "", string password = "", ModelRechargeLog log = null)
		{
			name = name ?? "M" + card;
			ModelMemCard m = new ModelMemCard
			{
				CardID = card, Name = name, LevelID = level, Money = money, TotalMoney = totalMoney ?? money, Point = point, State = state,
				Mobile = mobile, Email = name + "@example.org", CardmianID = "M" + card, Password = password,
				IsPast = 0, PastTime = DateTime.Parse("3000-01-01"), CreateTime = DateTime.Now, Birthday = DateTime.Today,
				Photo = "", Remark = "", RefererCard = "", RefererName = "", CarNumber = "", CarBrand = ""
			};
			List<ModelRechargeLog> logs = new List<ModelRechargeLog>();
			if (log != null) logs.Add(log);
			int id = new BLL.MemCard().AddMem(m, null, new List<ModelCardByCount>(), logs, new List<ModelPointLog>(), new List<ModelRemindRule>());
			Assert.NotEqual(0, id);
			return id;
		}

		/// <summary>
		/// Opens the register form (editing mem when given), fills the named boxes (a combo box takes an item
		/// index) and presses Save, with a DialogDriver(answer) handling the dialogs it opens. True when the
		/// form asked for the member list to be refreshed.
		/// </summary>
		public static bool Register(ModelMemCard mem, Action<Form> answer, params string[] boxes)
		{
			bool refreshed = false;
			Sta(() =>
			{
				using (MemRegister form = new MemRegister())
				using (new DialogDriver(answer))
				{
					form.Meminfo = mem;
					form.MemListRefresh += () => refreshed = true;
					form.Show();
					for (int i = 0; i < boxes.Length; i += 2)
					{
						Control c = form.Controls[boxes[i]];
						if (c is ComboBox) ((ComboBox)c).SelectedIndex = int.Parse(boxes[i + 1]);
						else c.Text = boxes[i + 1];
					}
					Call(form, "btnSave_Click", null, EventArgs.Empty);
				}
			});
			return refreshed;
		}
	}

	/// <summary>
	/// Answers the dialogs the code under test opens, from a timer on the UI thread: a message box is
	/// recorded and answered Yes (OK); any other modal form is handed to answer, or without one closed
	/// and its title recorded.
	/// </summary>
	sealed class DialogDriver : IDisposable
	{
		public readonly List<string> Messages = new List<string>();
		public readonly List<string> Closed = new List<string>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
		readonly HashSet<Form> seen = new HashSet<Form>();

		public DialogDriver(Action<Form> answer)
		{
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						Messages.Add((string)text.GetValue(f));
						f.DialogResult = DialogResult.Yes;
					}
					else if (answer != null)
					{
						f.BeginInvoke(answer, f);
					}
					else
					{
						Closed.Add(f.Text);
						f.Close();
					}
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
