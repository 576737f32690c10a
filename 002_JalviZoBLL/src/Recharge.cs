using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 充值记录
	/// </summary>
	public class Recharge
	{
		private readonly JalviZo.IDAL.IRecharge dal = (JalviZo.IDAL.IRecharge)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("Recharge");

		/// <summary>
		/// 充值记录, 计次卡和员工提成一起写入
		/// </summary>
		public bool Add(ModelRechargeLog recLog, ModelCardByCount countInfo, ModelStaffMoney staffMoney)
		{
			return dal.Add(recLog, countInfo, staffMoney);
		}

		/// <summary>
		/// 只写一条充值记录
		/// </summary>
		public bool Adds(ModelRechargeLog recLog)
		{
			return dal.Adds(recLog);
		}
	}
}
