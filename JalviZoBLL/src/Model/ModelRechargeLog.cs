namespace JalviZo.Model
{
	/// <summary>
	/// 充值记录. MoneyInfo holds the amounts per pay way, OperateInfo what was bought (count items),
	/// ReCode the recharge code that ties the rows of one checkout together.
	/// </summary>
	public class ModelRechargeLog
	{
		public ModelRechargeLog(RechargeType type, decimal money, decimal giveMoney, string moneyInfo, string operateInfo, int masterID, string masterName, string remark)
		{
			Type = type;
			Money = money;
			GiveMoney = giveMoney;
			MoneyInfo = moneyInfo;
			OperateInfo = operateInfo;
			MasterID = masterID;
			MasterName = masterName;
			Remark = remark;
		}

		public ModelRechargeLog(int memID, string cardID, string memName, RechargeType type, decimal money, string moneyInfo, string operateInfo, int masterID, string masterName, string remark, string reCode, decimal giveMoney)
			: this(type, money, giveMoney, moneyInfo, operateInfo, masterID, masterName, remark)
		{
			MemID = memID;
			CardID = cardID;
			MemName = memName;
			ReCode = reCode;
		}

		public int MemID { get; set; }
		public string CardID { get; set; }
		public string MemName { get; set; }
		public RechargeType Type { get; set; }
		public decimal Money { get; set; }
		public decimal GiveMoney { get; set; }
		public string MoneyInfo { get; set; }
		public string OperateInfo { get; set; }
		public int MasterID { get; set; }
		public string MasterName { get; set; }
		public string Remark { get; set; }
		public string ReCode { get; set; }
	}
}
