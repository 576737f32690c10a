namespace JalviZo.Model
{
	/// <summary>
	/// 商品会员折扣 of goods GoodsID for card level LevelID. DiscountType 1: the rate Discount;
	/// 2: the member price MemPrice.
	/// </summary>
	public class ModelGoodsDiscount
	{
		public int GoodsID { get; set; }
		public int LevelID { get; set; }
		public int DiscountType { get; set; }
		public decimal Discount { get; set; }
		public decimal MemPrice { get; set; }
	}
}
