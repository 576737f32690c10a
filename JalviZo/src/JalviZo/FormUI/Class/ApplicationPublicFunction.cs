using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
	public static class ApplicationPublicFunction
	{
		/// <summary>
		/// 窗体名称: the caption of the open form with this Name (for log titles); the name itself when none is open.
		/// </summary>
		public static string GetFormsName(string formName)
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Name == formName && form.Text != "")
				{
					return form.Text;
				}
			}
			return formName;
		}
	}
}
