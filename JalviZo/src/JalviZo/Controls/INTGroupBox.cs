using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.Controls
{
	public class INTGroupBox : GroupBox
	{
		public Color BorderColor { get; set; }
	}

	public class INTTabControl : TabControl
	{
		public Color PageBorderColor { get; set; }
	}
}
