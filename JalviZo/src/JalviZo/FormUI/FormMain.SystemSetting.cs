using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSetup;

namespace JalviZo.FormUI
{
	// The 系统全局设置 button opens the settings (one case in panelbuttonClick
	// calls OpenSystemSetting); after a save that renamed the shop the title shows the new name.
	public partial class FormMain
	{
		private void OpenSystemSetting()
		{
			using (SystemSetting form = new SystemSetting())
			{
				form.UpdateTitleEvent += this.UpdateTitle;
				form.ShowDialog(this);
			}
		}

		private void UpdateTitle()
		{
			this.Text = INTConfig.Face_Title;
		}
	}
}
