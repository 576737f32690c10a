using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;

namespace JalviZo
{
	public static class Program
	{
		[STAThread]
		static void Main()
		{
			Init(ConfigurationManager.AppSettings["DbPath"]);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new JalviZo.FormUI.FormMain());
		}

		/// <summary>
		/// Loads the settings, opens (or creates) the database and takes the admin operator.
		/// </summary>
		public static void Init(string dbPath)
		{
			INTConfig.LoadConfig();
			DbHelperSQL.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath));
			INTConfig.CurrentMaster = new BLL.Master().GetModel("admin");
		}
	}
}
