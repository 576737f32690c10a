namespace JalviZo.FormUI.FormsConsume
{
	/// <summary>
	/// 消费明细表格的列名: the sale grid's columns that the grid menu reads by name.
	/// </summary>
	public enum GoodsDetailGridColNum
	{
		Guid,
		Number,
		ValidDis
	}

	/// <summary>
	/// 界面回调 (queued with BeginInvoke after a sale)
	/// </summary>
	public delegate void InvokeChoose();

	/// <summary>
	/// 系统日志标题 of the sale screen.
	/// </summary>
	public static class ScrollNoticeMsg
	{
		public const string 分散客 = "散客消费";
		public const string 消费会员 = "会员消费";
	}
}
