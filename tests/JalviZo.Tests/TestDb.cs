using System;
using System.IO;
using System.Threading;
using JalviZo.Common;
using JalviZo.FormUI.Class;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JalviZo.Tests
{
	/// <summary>
	/// Points the program at a fresh database file of the test's own, with the admin operator current.
	/// </summary>
	public static class TestDb
	{
		public static string Use()
		{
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
	}
}
