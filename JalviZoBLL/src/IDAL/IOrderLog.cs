/*
 * Order storage: Add saves an order with its lines and point log in one transaction, and the other
 * methods read orders back.
 */
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IOrderLog
	{
		bool Add(ModelOrderLog model, List<ModelOrderDetail> details, ModelPointLog pointLog);
		DataSet GetList(string strWhere);
		DataSet GetDetailList(string orderCode);
		DataSet GetListByCard(string cardId);
	}
}
