using JalviZo.FormUI.Class;

namespace JalviZo.FormUI
{
	public partial class FormMain : FormKeyShortcutSkin
	{
		public FormMain()
		{
		}
	}
}
