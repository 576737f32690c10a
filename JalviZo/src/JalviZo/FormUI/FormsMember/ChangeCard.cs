/*
 * A member operation dialog that takes a new card number, refuses an empty number or one already
 * held by another card, and then has the business layer move the member from the old number to the
 * new one.
 */
using System.Windows.Forms;
using JalviZo.BLL;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员换卡: moves the member (and its count cards and recharge records) to a new card number.
    /// </summary>
    public class ChangeCard : MemberOperateForm
    {
        private readonly TextBox txtNewCard = new TextBox();

        public ChangeCard() : base("会员换卡")
        {
            AddLabel("新卡号", 64).Width = 80;
            txtNewCard.SetBounds(100, 60, 220, 23);
            txtNewCard.Name = "txtNewCard";
            Controls.Add(txtNewCard);
        }

        /// <summary>
        /// When the member is shown, only the focus changes, to the new card box.
        /// </summary>
        protected override void ShowMember()
        {
            txtNewCard.Focus();
        }

        protected override bool Save()
        {
            string card = txtNewCard.Text.Trim();
            if (card == "")
            {
                MessageBox.Show("请输入新卡号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            MemCard bll = new MemCard();
            // Any existing card found under the typed number blocks the change.
            if (bll.GetModel(card) != null)
            {
                MessageBox.Show("此卡号已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return bll.ChangeCard(MemInfo.ID, MemInfo.CardID, card);
        }
    }
}
