/*
 * Lets an operator set a new expiry date for the loaded member card. ShowMember fills in the old
 * date and proposes a default. Save turns down any date that is not after today before it calls
 * UpdatePastTime.
 */
using System;
using System.Windows.Forms;
using JalviZo.BLL;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员续期: sets a new expiry date on the card.
    /// </summary>
    public class MemRenew : MemberOperateForm
    {
        private readonly Label lblPastTime;
        private readonly DateTimePicker dtpPastTime = new DateTimePicker();

        public MemRenew() : base("会员续期")
        {
            lblPastTime = AddLabel("", 44);
            AddLabel("新到期日期", 82).Width = 80;
            dtpPastTime.SetBounds(100, 78, 220, 23);
            dtpPastTime.Name = "dtpPastTime";
            Controls.Add(dtpPastTime);
        }

        protected override void ShowMember()
        {
            lblPastTime.Text = "原到期日期：" + (MemInfo.IsPast == 1 ? MemInfo.PastTime.ToShortDateString() : "永久有效");
            // The default extends from the current expiry only when that date is still in the
            // future. Otherwise it starts from today, so a lapsed or permanent card gets today
            // plus one year.
            DateTime from = MemInfo.IsPast == 1 && MemInfo.PastTime > DateTime.Today ? MemInfo.PastTime : DateTime.Today;
            dtpPastTime.Value = from.AddYears(1);
        }

        protected override bool Save()
        {
            if (dtpPastTime.Value.Date <= DateTime.Today)
            {
                MessageBox.Show("到期日期必须晚于今天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return new MemCard().UpdatePastTime(MemInfo.ID, dtpPastTime.Value.Date);
        }
    }
}
