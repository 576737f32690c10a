using System;

namespace JalviZo.Model
{
	/// <summary>
	/// 积分记录类型. The register screen writes (PointLogType)10 for a referrer's registration points.
	/// </summary>
	public enum PointLogType
	{
		InitRegisterPoint = 1,
		RefererOrderPoint = 2
	}

	/// <summary>
	/// 积分记录: Point points for card CardID; FromCardID is the card whose registration or order gave them.
	/// </summary>
	public class ModelPointLog
	{
		public ModelPointLog(string cardID, string name, decimal point, PointLogType type, string remark, DateTime time, int masterID, string masterName, string orderCode, string fromCardID)
		{
			CardID = cardID;
			Name = name;
			Point = point;
			Type = type;
			Remark = remark;
			LogTime = time;
			MasterID = masterID;
			MasterName = masterName;
			OrderCode = orderCode;
			FromCardID = fromCardID;
		}

		public string CardID { get; set; }
		public string Name { get; set; }
		public decimal Point { get; set; }
		public PointLogType Type { get; set; }
		public string Remark { get; set; }
		public DateTime LogTime { get; set; }
		public int MasterID { get; set; }
		public string MasterName { get; set; }
		public string OrderCode { get; set; }
		public string FromCardID { get; set; }
	}
}
