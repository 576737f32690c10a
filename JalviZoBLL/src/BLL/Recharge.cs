using System;
using System.Collections.Generic;
using System.Data;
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
			return dal.Add(recLog, null, null);
		}

		/// <summary>
		/// 某卡的充值记录, newest first
		/// </summary>
		public System.Data.DataSet GetListByCard(string cardId)
		{
			return dal.GetListByCard(cardId);
		}


		/// <summary>
		/// 储值充值: writes the log and adds the amount and the gift to the member's balance and total, in one transaction.
		/// </summary>
		public bool RechargeMoney(ModelRechargeLog recLog)
		{
			return dal.RechargeMoney(recLog);
		}

		/// <summary>
		/// 计次充值: writes the logs, the count items and the staff commissions, takes what the card paid from
		/// the member's balance and adds the counts to the member, in one transaction.
		/// </summary>
		public bool RechargeCount(List<ModelRechargeLog> logs, List<ModelCardByCount> counts, List<ModelStaffMoney> staffMoney, decimal cardMoney, int memId, DateTime time)
		{
			return dal.RechargeCount(logs, counts, staffMoney, cardMoney, memId, time);
		}

		/// <summary>
		/// 获得充值记录
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
	}
}
