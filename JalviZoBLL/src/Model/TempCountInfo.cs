namespace JalviZo.Model
{
	/// <summary>
	/// 计次充值暂存项: the count item, its recharge log and the optional staff commission (may be null).
	/// </summary>
	public class TempCountInfo
	{
		public TempCountInfo(ModelCardByCount countInfo, ModelRechargeLog recInfo, ModelStaffMoney staffMoneyInfo)
		{
			CountInfo = countInfo;
			RecInfo = recInfo;
			StaffMoneyInfo = staffMoneyInfo;
		}

		public ModelCardByCount CountInfo { get; set; }
		public ModelRechargeLog RecInfo { get; set; }
		public ModelStaffMoney StaffMoneyInfo { get; set; }
	}
}
