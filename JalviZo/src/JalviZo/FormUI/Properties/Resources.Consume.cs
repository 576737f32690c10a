/*
 * Holds the fixed words of the sale screen: the exit prompt and titles, the success and failure
 * messages, and format patterns for the log lines written for walk-in and member sales.
 */
namespace JalviZo.FormUI.Properties
{
	/// <summary>
	/// 文字资源 of the sale screen (plain words). {n} are the values the screen formats in.
	/// </summary>
	internal static partial class Resources
	{
		internal static string ConsumeProduct_NotAccounts { get { return "还有未结账的商品，确定要退出吗？"; } }
		internal static string ConsumeProduct_Exit { get { return "退出消费"; } }
		internal static string txtSellNoCarCommand { get { return "商品消费"; } }
		/// <summary>
		/// The walk-in pattern takes two values, order code then amount. The failure pattern below
		/// it takes the amount alone.
		/// </summary>
		internal static string Log_OrderOneCardName { get { return "散客消费，单号：{0}，金额：{1}"; } }
		internal static string Log_OrderOneCardNameCard { get { return "散客消费失败，金额：{0}"; } }
		/// <summary>
		/// These three member patterns each take six values in the same order: order code, card
		/// number, name, amount, points, payment method. string.Format given fewer values throws a
		/// FormatException.
		/// </summary>
		internal static string Log_OrderName { get { return "会员消费，单号：{0}，卡号：{1}，姓名：{2}，金额：{3}，积分：{4}，方式：{5}"; } }
		internal static string Log_OrderNameLend { get { return "会员挂单，单号：{0}，卡号：{1}，姓名：{2}，金额：{3}，积分：{4}，方式：{5}"; } }
		internal static string Log_OrderNameLed { get { return "会员欠账，单号：{0}，卡号：{1}，姓名：{2}，金额：{3}，积分：{4}，方式：{5}"; } }
		/// <summary>
		/// The failure patterns have no order code, so they take five values: card number, name,
		/// amount, points, method.
		/// </summary>
		internal static string Log_CardSaveCardNameMoney { get { return "会员消费失败，卡号：{0}，姓名：{1}，金额：{2}，积分：{3}，方式：{4}"; } }
		internal static string Log_LendCardSaveCardNameMoney { get { return "会员挂单失败，卡号：{0}，姓名：{1}，金额：{2}，积分：{3}，方式：{4}"; } }
		internal static string Log_LedCardSaveCardNameMoney { get { return "会员欠账失败，卡号：{0}，姓名：{1}，金额：{2}，积分：{3}，方式：{4}"; } }
		internal static string Log_MemberConsumption { get { return "推荐的会员"; } }
		internal static string Log_OrderReward { get { return "消费奖励积分"; } }
		internal static string Log_ReadPrintCardFaild { get { return "读取打印接口失败"; } }
		internal static string Log_BuildPrintInterfaceFaild { get { return "无法创建消费小票打印接口"; } }
		internal static string txtLend { get { return "欠账成功！"; } }
		internal static string txtSeasonsSell { get { return "消费成功！"; } }
		internal static string txtSecondBalance { get { return "余额"; } }
		internal static string SellSuccess { get { return "结账成功！"; } }
		internal static string SellStockNoSuccess { get { return "消费失败"; } }
		internal static string SellStockNoSuccessCommand { get { return "订单保存失败，请重试！"; } }
	}
}
