using System;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsConsume
{
	/// <summary>
	/// 密码验证结果: true when the member's password was given right.
	/// </summary>
	public delegate void EnterHandler(bool confirmed);

	/// <summary>
	/// 会员密码验证: the member types the card password before paying. A right password raises
	/// eventEnter(true) and closes; a wrong one is refused and the box stays open.
	/// </summary>
	public class PasswordConfirm : Form
	{
		private readonly TextBox txtPassword = new TextBox();
		private readonly Button btnOK = new Button();
		private readonly Button btnCancel = new Button();

		public event EnterHandler eventEnter;

		/// <summary>
		/// 当前会员
		/// </summary>
		public ModelMemCard CurrentMember { get; set; }

		public PasswordConfirm()
		{
			Label lblPassword = new Label();
			lblPassword.Text = "请输入会员密码：";
			lblPassword.AutoSize = true;
			lblPassword.Location = new Point(16, 18);
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			txtPassword.Location = new Point(16, 40);
			txtPassword.Size = new Size(250, 23);
			btnOK.Name = "btnOK";
			btnOK.Text = "确定";
			btnOK.Location = new Point(100, 76);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.Text = "取消";
			btnCancel.Location = new Point(190, 76);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			Controls.Add(lblPassword);
			Controls.Add(txtPassword);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Text = "会员密码验证";
			ClientSize = new Size(284, 114);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string typed = DESEncrypt.MemberPassword(txtPassword.Text);
			if (CurrentMember == null || typed != CurrentMember.Password)
			{
				INTConfig.AutoClosingMessageBox.Show("会员密码错误！");
				txtPassword.SelectAll();
				txtPassword.Focus();
				return;
			}
			Close();
			if (eventEnter != null)
			{
				eventEnter(true);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
