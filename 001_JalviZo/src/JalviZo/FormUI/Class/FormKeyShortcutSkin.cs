using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 窗体基类
	/// </summary>
	public class FormKeyShortcutSkin : Form
	{
		public Image BacklightImg { get; set; }
		public Rectangle BacklightLTRB { get; set; }
		public bool ShowTitle { get; set; }
	}
}
