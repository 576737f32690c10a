/*
 * Fetches the discount of one goods item at one card level.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class GoodsDiscount : JalviZo.IDAL.IGoodsDiscount
	{
		public ModelGoodsDiscount GetModel(int goodsID, int levelID)
		{
			DataSet ds = DbHelperSQL.Query("SELECT * FROM GoodsDiscount WHERE GoodsID=@p0 AND LevelID=@p1", goodsID, levelID);
			// With no rule for this goods and level it gives null, and only the first matching row
			// is mapped.
			if (ds.Tables[0].Rows.Count == 0) return null;
			ModelGoodsDiscount model = new ModelGoodsDiscount();
			DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, new string[] { "GoodsID", "LevelID", "DiscountType", "Discount", "MemPrice" });
			return model;
		}
	}
}
