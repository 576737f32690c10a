/*
 * Reads the discount of one goods item for one card level.
 */
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IGoodsDiscount
	{
		ModelGoodsDiscount GetModel(int goodsID, int levelID);
	}
}
