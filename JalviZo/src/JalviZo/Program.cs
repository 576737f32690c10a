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

		// Card level helpers the member and sale screens call.
		/// <summary>
		/// 等级名称 of a card level ID ("" when there is none).
		/// </summary>
		public static string LevelIDToName(int levelId)
		{
			Model.ModelCardLevel level = new BLL.CardLevel().GetModel(levelId);
			return level == null ? "" : level.LevelName;
		}

		/// <summary>
		/// 会员自动升级: raises the member to the highest level whose LevelPoint its points reach, when that is
		/// above its present level (mem.CardLevel, as GetMemCardInfoByID reads it). type is what happened
		/// (1 = a sale); levels are only raised here.
		/// </summary>
		public static void UpdateMemberLevel(int type, Model.ModelMemCard mem)
		{
			if (mem == null) return;
			BLL.CardLevel bllLevel = new BLL.CardLevel();
			Model.ModelCardLevel current = mem.CardLevel;
			Model.ModelCardLevel target = null;
			foreach (Model.ModelCardLevel level in bllLevel.GetModelList())
			{
				if (level.LevelPoint <= 0 || level.LevelPoint > mem.Point) continue;
				if (current != null && level.LevelPoint <= current.LevelPoint) continue;
				if (target == null || level.LevelPoint > target.LevelPoint) target = level;
			}
			if (target == null) return;
			new BLL.MemCard().UpdateLevel(mem.ID, target.ID);
			mem.LevelID = target.ID;
			mem.CardLevel = target;
		}
	}
}
