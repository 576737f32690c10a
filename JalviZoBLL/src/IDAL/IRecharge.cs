/*
 * Recharge storage, implemented by Recharge. Each writing method runs in one transaction and
 * returns true only after it commits; the GetList methods read RechargeLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IRecharge
	{
		bool Add(ModelRechargeLog recLog, ModelCardByCount countInfo, ModelStaffMoney staffMoney);
		System.Data.DataSet GetListByCard(string cardId);

		bool RechargeMoney(ModelRechargeLog recLog);
		bool RechargeCount(List<ModelRechargeLog> logs, List<ModelCardByCount> counts, List<ModelStaffMoney> staffMoney, decimal cardMoney, int memId, DateTime time);
		DataSet GetList(string strWhere);
	}
}
