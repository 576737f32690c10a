/*
 * A member operation dialog that sets a new card password. The password must be typed the same way
 * twice. It is then encoded with DESEncrypt.MemberPassword, the same encoding PasswordConfirm uses
 * to check the password at payment, and stored by member ID.
 */
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 修改会员密码
    /// </summary>
    public class ChangeMemberPassword : MemberOperateForm
    {
        private readonly TextBox txtNewPassword = new TextBox();
        private readonly TextBox txtConfirmPassword = new TextBox();

        /// <summary>
        /// Reading gives 0 when no member is loaded. Setting loads the member with that ID, which
        /// Save then updates.
        /// </summary>
        public int CurrentMemID
        {
            get { return MemInfo == null ? 0 : MemInfo.ID; }
            set { MemInfo = new MemCard().GetModel(value); }
        }

        public ChangeMemberPassword() : base("修改会员密码")
        {
            AddLabel("新密码", 50).Width = 80;
            txtNewPassword.SetBounds(100, 46, 220, 23);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.UseSystemPasswordChar = true;
            Controls.Add(txtNewPassword);
            AddLabel("确认密码", 84).Width = 80;
            txtConfirmPassword.SetBounds(100, 80, 220, 23);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.UseSystemPasswordChar = true;
            Controls.Add(txtConfirmPassword);
        }

        protected override void ShowMember()
        {
        }

        protected override bool Save()
        {
            // The two boxes are compared exactly, without trimming. Two empty boxes match, so an
            // empty password is encoded and saved too.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("两次输入的密码不一致！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtConfirmPassword.Focus();
                return false;
            }
            string password = DESEncrypt.MemberPassword(txtNewPassword.Text);
            if (!new MemCard().UpdatePassword(MemInfo.ID, password))
            {
                MessageBox.Show("密码修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
    }
}
