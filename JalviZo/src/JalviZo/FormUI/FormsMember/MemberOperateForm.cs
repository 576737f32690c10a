using System;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员操作窗体: the member line and the OK/cancel buttons shared by the small forms the member
    /// list opens (MemRenew, MemRest, ChangeCard, MemOther/FromState). Save() changes the member
    /// through the BLL; on success MemListRefresh is raised and the form closes.
    /// </summary>
    public abstract class MemberOperateForm : FormKeyShortcutSkin
    {
        protected readonly Label lblMember = new Label();
        protected readonly Button btnSave = new Button();
        protected readonly Button btnCancel = new Button();

        public ModelMemCard MemInfo { get; set; }

        public event RefreshHandler MemListRefresh;

        protected MemberOperateForm(string title)
        {
            Name = GetType().Name;
            Text = title;
            ClientSize = new System.Drawing.Size(340, 170);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            lblMember.SetBounds(16, 14, 310, 20);
            Controls.Add(lblMember);
            btnSave.SetBounds(140, 124, 80, 28);
            btnSave.Name = "btnSave";
            btnSave.Text = "确定";
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            btnCancel.SetBounds(240, 124, 80, 28);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                if (MemInfo == null)
                {
                    btnSave.Enabled = false;
                    return;
                }
                lblMember.Text = "卡号：" + MemInfo.CardID + "    姓名：" + MemInfo.Name;
                ShowMember();
            };
        }

        /// <summary>
        /// Fills the form's own controls from MemInfo.
        /// </summary>
        protected abstract void ShowMember();

        /// <summary>
        /// Changes the member; false when refused or failed (the form then stays open).
        /// </summary>
        protected abstract bool Save();

        protected Label AddLabel(string text, int top)
        {
            Label label = new Label { Text = text, Left = 16, Top = top, Width = 310 };
            Controls.Add(label);
            return label;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Save())
            {
                return;
            }
            Common.PublicMethod.AddSysLog(INTConfig.CurrentMaster, Text, "卡号：" + MemInfo.CardID + "，姓名：" + MemInfo.Name);
            if (MemListRefresh != null)
            {
                MemListRefresh();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
