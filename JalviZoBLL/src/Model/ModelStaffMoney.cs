namespace JalviZo.Model
{
	/// <summary>
	/// 员工提成记录: Money earned by staff StaffID on an order/recharge (OrderCode) for goods GoodsID.
	/// </summary>
	public class ModelStaffMoney
	{
		public int StaffID { get; set; }
		public string StaffName { get; set; }
		public int Type { get; set; }
		public decimal Money { get; set; }
		public string OrderCode { get; set; }
		public int GoodsID { get; set; }
		public string GoodsName { get; set; }
		public int MemID { get; set; }
		public string MemCard { get; set; }
		public string Remark { get; set; }
	}
}
