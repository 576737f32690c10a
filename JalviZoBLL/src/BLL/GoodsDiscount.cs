/*
 * Looks up the member-level discount rule for one goods item through a data-access object that the
 * factory creates by name.
 */
using JalviZo.Model;
namespace JalviZo.BLL
{
	/// <summary>
	/// 商品会员折扣
	/// </summary>
	public class GoodsDiscount
	{
		/// <summary>
		/// The factory's result is cast to IGoodsDiscount, so an object of any other type throws
		/// here when GoodsDiscount is constructed.
		/// </summary>
		private readonly JalviZo.IDAL.IGoodsDiscount dal = (JalviZo.IDAL.IGoodsDiscount)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("GoodsDiscount");

		/// <summary>
		/// 商品在某会员级别下的折扣规则 (null: none)
		/// </summary>
		public ModelGoodsDiscount GetModel(int goodsID, int levelID)
		{
			return dal.GetModel(goodsID, levelID);
		}
	}
}
