/*
 * Forwards goods lookups by ID, by code and by filter to the data-access object unchanged.
 */
using System.Collections.Generic;
using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 商品
	/// </summary>
	public class Goods
	{
		private readonly JalviZo.IDAL.IGoods dal = (JalviZo.IDAL.IGoods)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("Goods");

		public ModelGoods GetModel(int ID)
		{
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 按商品编码
		/// </summary>
		public ModelGoods GetModelByCode(string goodsCode)
		{
			// Gives null when no goods has that code; with several matches, only the first row
			// returned is mapped.
			return dal.GetModelByCode(goodsCode);
		}


		/// <summary>
		/// 获得商品列表
		/// </summary>
		public List<ModelGoods> GetModelList(string strWhere)
		{
			return dal.GetModelList(strWhere);
		}
	}
}
