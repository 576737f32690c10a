/*
 * Builds a fixed-size modal notice entirely in code: a centred message filling the dialog above an
 * OK button, centred on its owner when shown with one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.OEM
{
	/// <summary>
	/// 试用版提示: shown when the trial edition reaches its member or order limit.
	/// </summary>
	public class WarmForm : Form
	{
		public WarmForm()
		{
			Label lblWarm = new Label();
			Button btnOK = new Button();
			lblWarm.Text = "您使用的是试用版，已达到试用版的使用上限！";
			lblWarm.TextAlign = ContentAlignment.MiddleCenter;
			lblWarm.Dock = DockStyle.Fill;
			btnOK.Text = "确定";
			// Clicking the button ends a ShowDialog call with DialogResult.OK, and AcceptButton
			// below lets Enter press it.
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Dock = DockStyle.Bottom;
			Controls.Add(lblWarm);
			Controls.Add(btnOK);
			AcceptButton = btnOK;
			Text = "提示";
			ClientSize = new Size(320, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
