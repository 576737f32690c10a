namespace JalviZo.Model
{
	/// <summary>
	/// 订单支付方式: Normal an ordinary paid sale, LendMoney a credit sale (欠账), EmptyBills an open bill.
	/// </summary>
	public enum OrderPayType
	{
		Normal = 0,
		LendMoney,
		EmptyBills
	}
}
