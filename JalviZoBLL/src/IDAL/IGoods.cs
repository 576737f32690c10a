/*
 * Reads goods singly by ID or goods code, or as a filtered list.
 */
using System.Collections.Generic;
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IGoods
	{
		ModelGoods GetModel(int ID);
		ModelGoods GetModelByCode(string goodsCode);

		List<ModelGoods> GetModelList(string strWhere);
	}
}
