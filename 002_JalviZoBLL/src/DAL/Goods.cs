using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class Goods : JalviZo.IDAL.IGoods
	{
		static readonly string[] fields = new string[] { "ID", "GoodsCode", "Name", "Price", "MemPrice", "MinPercent", "IsPoint", "Point", "GoodsType", "Number" };

		public ModelGoods GetModel(int ID)
		{
			return ToModel(DbHelperSQL.Query("SELECT * FROM Goods WHERE ID=@p0", ID));
		}

		public ModelGoods GetModelByCode(string goodsCode)
		{
			return ToModel(DbHelperSQL.Query("SELECT * FROM Goods WHERE GoodsCode=@p0", goodsCode));
		}

		static ModelGoods ToModel(DataSet ds)
		{
			if (ds.Tables[0].Rows.Count == 0) return null;
			ModelGoods model = new ModelGoods();
			DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
			return model;
		}
	}
}
