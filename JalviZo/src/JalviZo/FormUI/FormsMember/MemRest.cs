/*
 * Switches a member card between normal and locked. For a card in the loss state, ShowMember
 * disables the save button.
 */
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员停用/启用: a normal card is locked (停用), a locked card is made normal again.
    /// </summary>
    public class MemRest : MemberOperateForm
    {
        private readonly Label lblState;

        public MemRest() : base("会员停用/启用")
        {
            lblState = AddLabel("", 50);
        }

        protected override void ShowMember()
        {
            lblState.Text = MemInfo.State == CardState.Normal ? "当前状态：正常，确定后停用此卡"
                : MemInfo.State == CardState.Locked ? "当前状态：停用，确定后启用此卡" : "当前状态：挂失，请先解挂";
            btnSave.Enabled = MemInfo.State != CardState.Loss;
        }

        protected override bool Save()
        {
            // Every state other than Normal, Loss included, maps to Normal here, so only the
            // disabled button keeps loss cards from being switched.
            CardState state = MemInfo.State == CardState.Normal ? CardState.Locked : CardState.Normal;
            return new MemCard().UpdateState(MemInfo.ID, state);
        }
    }
}
