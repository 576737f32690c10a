using System.Collections.Generic;

namespace JalviZo.Model
{
	/// <summary>
	/// 订单明细: Number of goods GoodsID at Price, rate Discount (1 = full price), DiscountPrice the line amount.
	/// NotNormalGoods marks goods that keep no stock. StaffMoneyList holds the line's staff commissions.
	/// </summary>
	public class ModelOrderDetail
	{
		public ModelOrderDetail(string orderCode, int goodsID, int goodsType, string goodsCode, string goodsName, decimal price, decimal discountPrice, int number, bool notNormalGoods)
			: this(orderCode, goodsID, goodsType, goodsCode, goodsName, price, 1M, discountPrice, number, notNormalGoods)
		{
		}

		public ModelOrderDetail(string orderCode, int goodsID, int goodsType, string goodsCode, string goodsName, decimal price, decimal discount, decimal discountPrice, int number, bool notNormalGoods)
		{
			OrderCode = orderCode;
			GoodsID = goodsID;
			GoodsType = goodsType;
			GoodsCode = goodsCode;
			GoodsName = goodsName;
			Price = price;
			Discount = discount;
			DiscountPrice = discountPrice;
			Number = number;
			NotNormalGoods = notNormalGoods;
		}

		public string OrderCode { get; set; }
		public int GoodsID { get; set; }
		public int GoodsType { get; set; }
		public string GoodsCode { get; set; }
		public string GoodsName { get; set; }
		public decimal Price { get; set; }
		public decimal Discount { get; set; }
		public decimal DiscountPrice { get; set; }
		public int Number { get; set; }
		public bool NotNormalGoods { get; set; }
		public List<ModelStaffMoney> StaffMoneyList { get; set; }
	}
}
