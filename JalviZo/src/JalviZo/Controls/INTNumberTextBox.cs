using System.Windows.Forms;

namespace JalviZo.Controls
{
	/// <summary>
	/// 数字输入框 (the forms filter its keys themselves).
	/// </summary>
	public class INTNumberTextBox : TextBox
	{
	}

	/// <summary>
	/// 金额输入框
	/// </summary>
	public class INTMoneyTextBox : TextBox
	{
	}
}
