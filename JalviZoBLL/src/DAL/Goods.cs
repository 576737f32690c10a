/*
 * Reads goods from the Goods table by ID, by code or by filter, mapping the ten listed columns
 * into models.
 */
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class Goods : JalviZo.IDAL.IGoods
	{
		/// <summary>
		/// Columns copied into ModelGoods; any others that SELECT * returns are ignored.
		/// </summary>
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
			// Shared by both single lookups: no row gives null, and only the first row is mapped.
			if (ds.Tables[0].Rows.Count == 0) return null;
			ModelGoods model = new ModelGoods();
			DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
			return model;
		}

		public List<ModelGoods> GetModelList(string strWhere)
		{
			List<ModelGoods> list = new List<ModelGoods>();
			// Each row becomes a model, and no match gives an empty list.
			foreach (DataRow row in DbHelperSQL.Query("SELECT * FROM Goods" + DbHelperSQL.Where(strWhere)).Tables[0].Rows)
			{
				ModelGoods model = new ModelGoods();
				DB2ModelConver.DataRow2Model(row, model, fields);
				list.Add(model);
			}
			return list;
		}
	}
}
