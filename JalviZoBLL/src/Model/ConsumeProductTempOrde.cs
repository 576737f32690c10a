using System.Collections.Generic;

namespace JalviZo.Model
{
	/// <summary>
	/// 消费暂存订单行: Number of goods GInfo at rate Discount, DiscountPrice the line amount.
	/// UpdateDiscountMoney/UpdatePoint mark an amount or points set by hand; CountID the count item used (0 none).
	/// Each line has its own Guid and starts with no staff.
	/// </summary>
	public class ConsumeProductTempOrde
	{
		public string Guid { get; set; } = System.Guid.NewGuid().ToString();
		public ModelGoods GInfo { get; set; }
		public int Number { get; set; }
		public decimal Discount { get; set; }
		public decimal DiscountPrice { get; set; }
		public bool UpdateDiscountMoney { get; set; }
		public bool UpdatePoint { get; set; }
		public int CountID { get; set; }
		public List<TempOrderStaffMoneyInfo> StaffList { get; set; } = new List<TempOrderStaffMoneyInfo>();
	}
}
