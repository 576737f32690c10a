using System;

namespace JalviZo.Model
{
	/// <summary>
	/// 消费订单. Number is the item count, TotalMoney the list-price total, DiscountMoney the amount paid,
	/// MoneyInfo the pay split "a|b|...", ActivityIDs the applied activity rules "3,7".
	/// An order given no time is taken at the time it is made.
	/// </summary>
	public class ModelOrderLog
	{
		public ModelOrderLog(string orderCode, int id, int memID, string cardID, string memName, decimal number, decimal totalMoney, decimal discountMoney, string moneyInfo, int gavePoint, DateTime? orderTime, int masterID, string masterName, OrderPayType payType, string activityIDs, string remark)
		{
			OrderCode = orderCode;
			ID = id;
			MemID = memID;
			CardID = cardID;
			MemName = memName;
			Number = number;
			TotalMoney = totalMoney;
			DiscountMoney = discountMoney;
			MoneyInfo = moneyInfo;
			GavePoint = gavePoint;
			OrderTime = orderTime ?? DateTime.Now;
			MasterID = masterID;
			MasterName = masterName;
			PayType = payType;
			ActivityIDs = activityIDs;
			Remark = remark;
		}

		public int ID { get; set; }
		public string OrderCode { get; set; }
		public int MemID { get; set; }
		public string CardID { get; set; }
		public string MemName { get; set; }
		public decimal Number { get; set; }
		public decimal TotalMoney { get; set; }
		public decimal DiscountMoney { get; set; }
		public string MoneyInfo { get; set; }
		public int GavePoint { get; set; }
		public DateTime OrderTime { get; set; }
		public int MasterID { get; set; }
		public string MasterName { get; set; }
		public OrderPayType PayType { get; set; }
		public string ActivityIDs { get; set; }
		public string Remark { get; set; }
	}
}
