/*
 * Passes count-card queries straight to the data-access object, adding no checks or conversion.
 */
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.BLL
{
	/// <summary>
	/// 计次卡
	/// </summary>
	public class CardByCount
	{
		private readonly JalviZo.IDAL.ICardByCount dal = (JalviZo.IDAL.ICardByCount)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("CardByCount");

		/// <summary>
		/// 剩余次数
		/// </summary>
		public int GetCountNumber(string cardmianId)
		{
			// A card or member ID that matches no items gives 0, not null.
			return dal.GetCountNumber(cardmianId);
		}


		/// <summary>
		/// 会员卡的计次项目
		/// </summary>
		public List<ModelCardByCount> GetModelListByCardID(string cardId)
		{
			return dal.GetModelListByCardID(cardId);
		}
	}
}
