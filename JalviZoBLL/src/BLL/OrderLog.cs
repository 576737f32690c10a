using System.Collections.Generic;
using System.Data;
using JalviZo.Model;
namespace JalviZo.BLL
{
	/// <summary>
	/// 消费订单
	/// </summary>
	public class OrderLog
	{
		private readonly JalviZo.IDAL.IOrderLog dal = (JalviZo.IDAL.IOrderLog)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("OrderLog");

		/// <summary>
		/// 增加一笔订单: the order, its detail lines with their staff commissions, in one transaction.
		/// </summary>
		public bool Add(ModelOrderLog model, List<ModelOrderDetail> details)
		{
			return dal.Add(model, details, null);
		}

		/// <summary>
		/// 增加一笔订单 with the referrer's point log (null: none).
		/// </summary>
		public bool Add(ModelOrderLog model, List<ModelOrderDetail> details, ModelPointLog pointLog)
		{
			return dal.Add(model, details, pointLog);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 订单明细
		/// </summary>
		public DataSet GetDetailList(string orderCode)
		{
			return dal.GetDetailList(orderCode);
		}

		/// <summary>
		/// 某卡的消费订单, newest first
		/// </summary>
		public DataSet GetListByCard(string cardId)
		{
			return dal.GetListByCard(cardId);
		}
	}
}
