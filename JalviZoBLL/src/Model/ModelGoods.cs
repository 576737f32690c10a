namespace JalviZo.Model
{
	/// <summary>
	/// 商品类型. Normal goods keep stock; the other kinds (services, count items) do not.
	/// </summary>
	public enum GoodType
	{
		Normal = 0
	}

	/// <summary>
	/// 商品. IsPoint 0: Point points per unit; otherwise points come from the amount and the card level.
	/// Number is the stock.
	/// </summary>
	public class ModelGoods
	{
		public int ID { get; set; }
		public string GoodsCode { get; set; }
		public string Name { get; set; }
		public GoodType GoodsType { get; set; }
		public decimal Price { get; set; }
		public decimal MemPrice { get; set; }
		public decimal MinPercent { get; set; }
		public int IsPoint { get; set; }
		public decimal Point { get; set; }
		public decimal Number { get; set; }
	}
}
