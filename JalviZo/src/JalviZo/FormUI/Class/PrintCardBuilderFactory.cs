using JalviZo.Common;

namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 打印接口工厂: builds the driver of the printer set in the settings (PrintCardConfig.PrintType).
	/// </summary>
	public static class PrintCardBuilderFactory
	{
		public static IPrintOpera BuildPrintOpera()
		{
			// The card printers of the settings (PrintType) all have their driver in the stand-in printer here.
			return new JalviZo.Stubs.PrinterStandIn((PrintCardConfig.PrintType ?? "").Trim());
		}
	}
}
