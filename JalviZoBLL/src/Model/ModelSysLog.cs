/*
 * Record of one administrative action (insert, delete, update or other) for the system log,
 * stamped with the acting operator's ID and name and the time given.
 */
using System;

namespace JalviZo.Model
{
	public enum ManageType
	{
		Insert,
		Delete,
		Update,
		Other
	}

	/// <summary>
	/// 系统日志
	/// </summary>
	public class ModelSysLog
	{
		public ModelSysLog(ModelMaster master, string title, ManageType type, string content, DateTime time)
		{
			// master must not be null; only its ID and Name are copied into the log entry.
			MasterID = master.ID;
			MasterName = master.Name;
			Title = title;
			Type = type;
			Content = content;
			LogTime = time;
		}

		public int MasterID { get; set; }
		public string MasterName { get; set; }
		public string Title { get; set; }
		public ManageType Type { get; set; }
		public string Content { get; set; }
		public DateTime LogTime { get; set; }
	}
}
