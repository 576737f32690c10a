/*
 * Reads and writes count-card items in CardByCount: a remaining-count total per member, inserts
 * inside a caller's transaction, and per-card lists.
 */
using System.Collections.Generic;
using System.Data;
using System;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class CardByCount : JalviZo.IDAL.ICardByCount
	{
		/// <summary>
		/// Remaining count of the member's count cards; the member is named by its member ID (CardmianID) or card number.
		/// </summary>
		public int GetCountNumber(string cardmianId)
		{
			// Matches rows by card number, or through members whose CardmianID equals the
			// argument. The CardmianID<>'' test keeps an empty argument from matching every member
			// whose CardmianID is empty. Example: items with OverCount 3 and 5 give 8.
			object sum = DbHelperSQL.GetSingle("SELECT SUM(OverCount) FROM CardByCount WHERE CardID=@p0 OR CardID IN (SELECT CardID FROM MemCard WHERE CardmianID=@p0 AND CardmianID<>'')", cardmianId);
			// SUM over no rows is NULL, which GetSingle turns into null, so a member with no items
			// gives 0.
			return sum == null ? 0 : Convert.ToInt32(sum);
		}

		internal static int Insert(DbTran tran, ModelCardByCount m)
		{
			// Runs on the caller's DbTran and returns the new item's ID.
			return tran.Insert("INSERT INTO CardByCount(CardID,ReCountCode,GoodsID,MemID,IsPast,Msg,Money,CreateTime,PastTime,TotalCount,OverCount) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)",
				m.CardID, m.ReCountCode, m.GoodsID, m.MemID, m.IsPast, m.Msg, m.Money, m.CreateTime, m.PastTime, m.TotalCount, m.OverCount);
		}

		public List<ModelCardByCount> GetModelListByCardID(string cardId)
		{
			List<ModelCardByCount> list = new List<ModelCardByCount>();
			foreach (DataRow r in DbHelperSQL.Query("SELECT * FROM CardByCount WHERE CardID=@p0 ORDER BY ID DESC", cardId).Tables[0].Rows)
			{
				// Convert throws on a NULL in any of these columns, so each row must have them all
				// filled.
				ModelCardByCount m = new ModelCardByCount(Convert.ToInt32(r["GoodsID"]), Convert.ToInt32(r["MemID"]), Convert.ToInt32(r["IsPast"]), r["Msg"].ToString(), Convert.ToDecimal(r["Money"]), Convert.ToDateTime(r["CreateTime"]), Convert.ToDateTime(r["PastTime"]), Convert.ToInt32(r["TotalCount"]), Convert.ToInt32(r["OverCount"]));
				m.ID = Convert.ToInt32(r["ID"]);
				m.CardID = r["CardID"].ToString();
				m.ReCountCode = r["ReCountCode"].ToString();
				list.Add(m);
			}
			return list;
		}
	}
}
