using System;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 修改会员密码
    /// </summary>
    public class ChangeMemberPassword : FormKeyShortcutSkin
    {
        private readonly Label lblMember = new Label();
        private readonly TextBox txtNewPassword = new TextBox();
        private readonly TextBox txtConfirmPassword = new TextBox();
        private readonly Button btnSave = new Button();
        private readonly Button btnCancel = new Button();

        public int CurrentMemID { get; set; }

        public ChangeMemberPassword()
        {
            Name = "ChangeMemberPassword";
            Text = "修改会员密码";
            ClientSize = new System.Drawing.Size(320, 170);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            lblMember.SetBounds(16, 14, 290, 20);
            Controls.Add(lblMember);
            Controls.Add(new Label { Text = "新密码", Left = 16, Top = 50, Width = 80 });
            txtNewPassword.SetBounds(100, 46, 200, 23);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.UseSystemPasswordChar = true;
            Controls.Add(txtNewPassword);
            Controls.Add(new Label { Text = "确认密码", Left = 16, Top = 84, Width = 80 });
            txtConfirmPassword.SetBounds(100, 80, 200, 23);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.UseSystemPasswordChar = true;
            Controls.Add(txtConfirmPassword);
            btnSave.SetBounds(120, 124, 80, 28);
            btnSave.Name = "btnSave";
            btnSave.Text = "保存";
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            btnCancel.SetBounds(220, 124, 80, 28);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                ModelMemCard mem = new MemCard().GetModel(CurrentMemID);
                lblMember.Text = mem == null ? "" : "卡号：" + mem.CardID + "    姓名：" + mem.Name;
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("两次输入的密码不一致！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtConfirmPassword.Focus();
                return;
            }
            // Stored as MemRegister stores it: empty for no password, else "ME" + MD5.
            string password = txtNewPassword.Text == "" ? "" : "ME" + DESEncrypt.MD5(txtNewPassword.Text);
            MemCard bll = new MemCard();
            ModelMemCard mem = bll.GetModel(CurrentMemID);
            if (mem == null || !bll.UpdatePassword(CurrentMemID, password))
            {
                MessageBox.Show("密码修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PublicMethod.AddSysLog(INTConfig.CurrentMaster, Text, "修改会员密码，卡号：" + mem.CardID);
            DialogResult = DialogResult.OK;
        }
    }
}
