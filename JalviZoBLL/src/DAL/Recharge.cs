/*
 * Records stored-value and count-item recharges. Each public writing method opens one DbTran over
 * RechargeLog, CardByCount, StaffMoney and the member's MemCard balances, and commits only at its
 * end. Insert and StaffMoneyInsert each write a single row inside a transaction the caller owns,
 * which lets MemCard.AddMem and OrderLog.Add reuse them. RechargeMoney and RechargeCount return
 * false before Commit when the member update does not change exactly one row.
 */
using System.Collections.Generic;
using System.Data;
using System;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class Recharge : JalviZo.IDAL.IRecharge
	{
		/// <summary>
		/// Writes a recharge log, with its count card (raising the card's counts) and staff commission when given.
		/// </summary>
		public bool Add(ModelRechargeLog recLog, ModelCardByCount countInfo, ModelStaffMoney staffMoney)
		{
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				Insert(tran, recLog);
				if (countInfo != null)
				{
					CardByCount.Insert(tran, countInfo);
					// The card's own counts grow with the count item it buys, as in RechargeCount.
					tran.Execute("UPDATE MemCard SET TotalCount=TotalCount+@p0,OverCount=OverCount+@p0 WHERE CardID=@p1", countInfo.TotalCount, countInfo.CardID);
				}
				if (staffMoney != null) StaffMoneyInsert(tran, staffMoney);
				tran.Commit();
				return true;
			}
		}

		internal static int Insert(DbTran tran, ModelRechargeLog m)
		{
			// A log given no code gets "CZ" plus the time to the microsecond, 22 characters in all
			// (2 + 14 date-time digits + 6 fraction digits). The code is written back onto the
			// model so the caller can read it.
			if (string.IsNullOrEmpty(m.ReCode)) m.ReCode = "CZ" + DateTime.Now.ToString("yyyyMMddHHmmssffffff");
			// RechargeTime is taken from the clock, not from the model.
			return tran.Insert("INSERT INTO RechargeLog(MemID,CardID,MemName,ReCode,Type,Money,GiveMoney,MoneyInfo,OperateInfo,MasterID,MasterName,Remark,RechargeTime) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12)",
				m.MemID, m.CardID, m.MemName, m.ReCode, (int)m.Type, m.Money, m.GiveMoney, m.MoneyInfo, m.OperateInfo, m.MasterID, m.MasterName, m.Remark, DateTime.Now);
		}

		/// <summary>
		/// Writes one staff commission (StaffMoney); Type is the record type (0 person, 1 staff referral).
		/// LogTime is the given time, now when none is given.
		/// </summary>
		internal static int StaffMoneyInsert(DbTran tran, ModelStaffMoney m, DateTime? time = null)
		{
			return tran.Insert("INSERT INTO StaffMoney(StaffID,StaffName,Type,Money,OrderCode,GoodsID,GoodsName,MemID,MemCard,Remark,LogTime) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)",
				m.StaffID, m.StaffName, m.Type, m.Money, m.OrderCode, m.GoodsID, m.GoodsName, m.MemID, m.MemCard, m.Remark, time ?? DateTime.Now);
		}

		public System.Data.DataSet GetListByCard(string cardId)
		{
			return DbHelperSQL.Query("SELECT ReCode,MemName,Type,Money,GiveMoney,OperateInfo,MasterName,Remark,RechargeTime FROM RechargeLog WHERE CardID=@p0 ORDER BY ID DESC", cardId);
		}

		public bool RechargeMoney(ModelRechargeLog recLog)
		{
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				Insert(tran, recLog);
				// Money and GiveMoney both go to the balance and to the lifetime total: 100 paid
				// with 20 given raises Money and TotalMoney by 120 each.
				if (tran.Execute("UPDATE MemCard SET Money=Money+@p0,TotalMoney=TotalMoney+@p0 WHERE ID=@p1", recLog.Money + recLog.GiveMoney, recLog.MemID) != 1) return false;
				tran.Commit();
				return true;
			}
		}

		public bool RechargeCount(List<ModelRechargeLog> logs, List<ModelCardByCount> counts, List<ModelStaffMoney> staffMoney, decimal cardMoney, int memId, DateTime time)
		{
			int total = 0;
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				foreach (ModelRechargeLog log in logs) Insert(tran, log);
				foreach (ModelCardByCount count in counts)
				{
					count.CreateTime = time;
					CardByCount.Insert(tran, count);
					// total sums the uses of every item, so items of 10 and 5 give 15. That sum is
					// added to both TotalCount and OverCount, while cardMoney comes off Money.
					total += count.TotalCount;
				}
				// Commissions written here take the current time.
				foreach (ModelStaffMoney money in staffMoney) StaffMoneyInsert(tran, money);
				if (tran.Execute("UPDATE MemCard SET Money=Money-@p0,TotalCount=TotalCount+@p1,OverCount=OverCount+@p1 WHERE ID=@p2", cardMoney, total, memId) != 1) return false;
				tran.Commit();
				return true;
			}
		}

		public DataSet GetList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT * FROM RechargeLog" + DbHelperSQL.Where(strWhere));
		}
	}
}
