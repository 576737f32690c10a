using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class OrderLog : JalviZo.IDAL.IOrderLog
	{
		/// <summary>
		/// Writes the order, its lines, their staff commissions and the referrer's point log in one
		/// transaction, takes the sold normal goods off stock, and takes the member's balance share (the
		/// third slot of MoneyInfo) off the member and adds the order's points, except for an open bill
		/// (EmptyBills), so the member read after the save holds the new values. An order saved again under the same
		/// code (an open bill being settled) replaces the earlier one. False when anything fails.
		/// </summary>
		public bool Add(ModelOrderLog m, List<ModelOrderDetail> details, ModelPointLog pointLog)
		{
			try
			{
				using (DbTran tran = DbHelperSQL.BeginTran())
				{
					DataTable old = tran.Query("SELECT GoodsID,Number FROM OrderDetail WHERE OrderCode=@p0 AND NotNormalGoods=0", m.OrderCode).Tables[0];
					foreach (DataRow row in old.Rows)
					{
						tran.Execute("UPDATE Goods SET Number=Number+@p0 WHERE ID=@p1", row["Number"], row["GoodsID"]);
					}
					tran.Execute("DELETE FROM OrderDetail WHERE OrderCode=@p0", m.OrderCode);
					tran.Execute("DELETE FROM StaffMoney WHERE OrderCode=@p0", m.OrderCode);
					tran.Execute("DELETE FROM OrderLog WHERE OrderCode=@p0", m.OrderCode);
					m.ID = tran.Insert("INSERT INTO OrderLog(OrderCode,MemID,CardID,MemName,Number,TotalMoney,DiscountMoney,MoneyInfo,GavePoint,OrderTime,MasterID,MasterName,PayType,ActivityIDs,Remark) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14)",
						m.OrderCode, m.MemID, m.CardID, m.MemName, m.Number, m.TotalMoney, m.DiscountMoney, m.MoneyInfo, m.GavePoint, m.OrderTime, m.MasterID, m.MasterName, (int)m.PayType, m.ActivityIDs, m.Remark);
					foreach (ModelOrderDetail d in details)
					{
						tran.Insert("INSERT INTO OrderDetail(OrderCode,GoodsID,GoodsType,GoodsCode,GoodsName,Price,Discount,DiscountPrice,Number,NotNormalGoods) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
							d.OrderCode, d.GoodsID, d.GoodsType, d.GoodsCode, d.GoodsName, d.Price, d.Discount, d.DiscountPrice, d.Number, d.NotNormalGoods ? 1 : 0);
						if (!d.NotNormalGoods)
						{
							tran.Execute("UPDATE Goods SET Number=Number-@p0 WHERE ID=@p1", d.Number, d.GoodsID);
						}
						if (d.StaffMoneyList == null) continue;
						foreach (ModelStaffMoney s in d.StaffMoneyList)
						{
							Recharge.StaffMoneyInsert(tran, s, m.OrderTime);
						}
					}
					if (m.MemID != 0 && m.PayType != OrderPayType.EmptyBills)
					{
						string[] money = (m.MoneyInfo ?? "").Split('|');
						decimal memPay;
						if (money.Length < 3 || !decimal.TryParse(money[2], out memPay)) memPay = 0;
						tran.Execute("UPDATE MemCard SET Money=Money-@p0,Point=Point+@p1 WHERE ID=@p2", memPay, m.GavePoint, m.MemID);
					}
					if (pointLog != null)
					{
						PointLog.Insert(tran, pointLog);
						// The referrer's own points grow by what the log gives.
						tran.Execute("UPDATE MemCard SET Point=Point+@p0 WHERE CardID=@p1", (int)pointLog.Point, pointLog.CardID);
					}
					tran.Commit();
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		public DataSet GetList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT * FROM OrderLog" + DbHelperSQL.Where(strWhere) + " ORDER BY ID");
		}

		public DataSet GetDetailList(string orderCode)
		{
			return DbHelperSQL.Query("SELECT * FROM OrderDetail WHERE OrderCode=@p0 ORDER BY ID", orderCode);
		}

		public DataSet GetListByCard(string cardId)
		{
			return DbHelperSQL.Query("SELECT OrderCode,MemName,Number,TotalMoney,DiscountMoney,GavePoint,MasterName,Remark,OrderTime FROM OrderLog WHERE CardID=@p0 ORDER BY ID DESC", cardId);
		}
	}
}
