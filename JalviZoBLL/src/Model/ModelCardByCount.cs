using System;

namespace JalviZo.Model
{
	/// <summary>
	/// 计次卡项目: TotalCount uses of goods GoodsID bought for Money; OverCount are left.
	/// Msg is the goods name; ReCountCode the recharge code it was bought under.
	/// </summary>
	public class ModelCardByCount
	{
		public ModelCardByCount(int goodsID, int memID, int isPast, string msg, decimal money, DateTime createTime, DateTime pastTime, int totalCount, int overCount)
		{
			GoodsID = goodsID;
			MemID = memID;
			IsPast = isPast;
			Msg = msg;
			Money = money;
			CreateTime = createTime;
			PastTime = pastTime;
			TotalCount = totalCount;
			OverCount = overCount;
		}

		public int ID { get; set; }
		public string CardID { get; set; }
		public string ReCountCode { get; set; }
		public int GoodsID { get; set; }
		public int MemID { get; set; }
		public int IsPast { get; set; }
		public string Msg { get; set; }
		public decimal Money { get; set; }
		public DateTime CreateTime { get; set; }
		public DateTime PastTime { get; set; }
		public int TotalCount { get; set; }
		public int OverCount { get; set; }
	}
}
