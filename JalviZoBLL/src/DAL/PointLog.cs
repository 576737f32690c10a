/*
 * Writes one point log row inside the caller's transaction. It leaves the card's Point balance
 * alone, so callers update that themselves.
 */
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class PointLog
	{
		internal static int Insert(DbTran tran, ModelPointLog m)
		{
			return tran.Insert("INSERT INTO PointLog(CardID,Name,Point,Type,Remark,LogTime,MasterID,MasterName,OrderCode,FromCardID) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
				m.CardID, m.Name, m.Point, (int)m.Type, m.Remark, m.LogTime, m.MasterID, m.MasterName, m.OrderCode, m.FromCardID);
		}
	}
}
