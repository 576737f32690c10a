using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员其他操作. OtherType 1 (opened as FromState): report the card lost (挂失), or make a lost
    /// card normal again (解挂). OtherType 2: cancel the card (退卡): the balance is paid back and
    /// the card is locked.
    /// </summary>
    public class MemOther : MemberOperateForm
    {
        private readonly Label lblInfo;

        public int OtherType { get; set; }

        public MemOther() : base("会员挂失/退卡")
        {
            lblInfo = AddLabel("", 50);
            lblInfo.Height = 60;
        }

        protected override void ShowMember()
        {
            if (OtherType == 1)
            {
                Text = MemInfo.State == CardState.Loss ? "会员解挂" : "会员挂失";
                lblInfo.Text = MemInfo.State == CardState.Loss ? "此卡已挂失，确定后解除挂失" : "确定后此卡挂失，不能再使用";
            }
            else
            {
                Text = "会员退卡";
                lblInfo.Text = string.Format("退还余额：{0:C2}\n确定后余额清零，此卡停用", MemInfo.Money);
            }
        }

        protected override bool Save()
        {
            MemCard bll = new MemCard();
            if (OtherType == 1)
            {
                return bll.UpdateState(MemInfo.ID, MemInfo.State == CardState.Loss ? CardState.Normal : CardState.Loss);
            }
            return bll.CancelCard(MemInfo.ID);
        }
    }

    /// <summary>
    /// 会员挂失 (MemOther with OtherType 1)
    /// </summary>
    public class FromState : MemOther
    {
    }
}
