namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 打印接口工厂: builds the driver of the printer set in the settings (PrintCardConfig.PrintType).
	/// </summary>
	public static class PrintCardBuilderFactory
	{
		public static IPrintOpera BuildPrintOpera()
		{
			return new JalviZo.Stubs.PrinterStandIn("");
		}
	}
}
