/*
 * The payment dialog for a sale. It lays out one row per pay way, shows the change live as amounts
 * are typed, and when OK passes every check it closes and reports each way's share through
 * eventPayConfirm. Only cash can exceed what is due, and the member balance can be used only when
 * a member is given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsConsume
{
	/// <summary>
	/// 付款确认: type of the order; needMoney the amount taken; discountMoney the amount due the dialog
	/// was opened with; then what each way paid (cash as tendered, member balance, bank card, voucher,
	/// points, other), the change given back from the cash, and the order code.
	/// </summary>
	public delegate void PayConfirmHandler(OrderPayType type, decimal needMoney, decimal discountMoney,
		decimal cashPayMoney, decimal memPayMoney, decimal cardPayMoney, decimal voucherPayMoney,
		decimal pointPayMoney, decimal otherPayMoney, decimal change, string orderCode);

	/// <summary>
	/// 结账: the amount due is paid by cash, member balance, bank card, voucher, points or other ways.
	/// The ways together must cover the amount; only cash may go over it, and the excess is the change.
	/// The member balance pays only for a member and only as far as the balance goes.
	/// </summary>
	public class ConsumeBalance : Form
	{
		private readonly decimal money;
		private readonly bool memberless;
		private readonly ModelMemCard member;
		private readonly string orderID;

		private readonly TextBox txtCash = new TextBox();
		private readonly TextBox txtMember = new TextBox();
		private readonly TextBox txtCard = new TextBox();
		private readonly TextBox txtVoucher = new TextBox();
		private readonly TextBox txtPoint = new TextBox();
		private readonly TextBox txtOther = new TextBox();
		private readonly Label lblChange = new Label();
		private readonly Button btnOK = new Button();
		private readonly Button btnCancel = new Button();

		public event PayConfirmHandler eventPayConfirm;

		public ConsumeBalance(decimal money, bool memberless, ModelMemCard member, string orderID)
			: this(null, money, memberless, member, orderID)
		{
		}

		public ConsumeBalance(List<ConsumeProductTempOrde> listOrder, decimal money, bool memberless, ModelMemCard member, string orderID)
		{
			this.money = money;
			this.memberless = memberless;
			this.member = member;
			this.orderID = orderID;

			// Rows are placed top-down, and each AddLine moves y down by 30 px. The final y sets
			// the button row and the dialog height.
			int y = 14;
			AddLine("订单号：", new Label { Text = orderID, AutoSize = true }, ref y);
			AddLine("应付金额：", new Label { Name = "lblMoney", Text = money.ToString("0.00"), AutoSize = true, ForeColor = Color.DarkRed, Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) }, ref y);
			if (!memberless && member != null)
			{
				AddLine("会员余额：", new Label { Text = member.Money.ToString("0.00") + "（" + member.Name + "）", AutoSize = true }, ref y);
			}
			AddLine("现金：", Box(txtCash, "txtCash"), ref y);
			AddLine("会员卡余额：", Box(txtMember, "txtMember"), ref y);
			AddLine("银行卡：", Box(txtCard, "txtCard"), ref y);
			AddLine("代金券：", Box(txtVoucher, "txtVoucher"), ref y);
			AddLine("积分抵现：", Box(txtPoint, "txtPoint"), ref y);
			AddLine("其他：", Box(txtOther, "txtOther"), ref y);
			lblChange.Name = "lblChange";
			lblChange.AutoSize = true;
			lblChange.ForeColor = Color.Red;
			AddLine("找零：", lblChange, ref y);
			// The member balance box is enabled only for a sale with a member, and the balance
			// line above appears only in that case.
			txtMember.Enabled = !memberless && member != null;
			// Cash starts at the full amount due, so pressing OK right away takes it all in cash
			// with no change.
			txtCash.Text = money.ToString("0.00");

			btnOK.Name = "btnOK";
			btnOK.Text = "确定收款";
			btnOK.Size = new Size(110, 32);
			btnOK.Location = new Point(40, y + 6);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.Text = "取消";
			btnCancel.Size = new Size(110, 32);
			btnCancel.Location = new Point(170, y + 6);
			btnCancel.Click += delegate { Close(); };
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Text = "结账";
			ClientSize = new Size(320, y + 52);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ShowChange();
		}

		private TextBox Box(TextBox box, string name)
		{
			box.Name = name;
			box.Size = new Size(160, 23);
			box.TextAlign = HorizontalAlignment.Right;
			// Any edit in any pay box recalculates the change label.
			box.TextChanged += delegate { ShowChange(); };
			return box;
		}

		private void AddLine(string caption, Control control, ref int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new Point(20, y + 3);
			control.Location = new Point(130, y);
			Controls.Add(label);
			Controls.Add(control);
			y += 30;
		}

		/// <summary>
		/// An empty or unreadable entry counts as 0; for example, "abc" adds nothing.
		/// </summary>
		private static decimal Amount(TextBox box)
		{
			decimal value;
			return decimal.TryParse(box.Text.Trim(), out value) ? value : 0;
		}

		private decimal NonCash()
		{
			return Amount(txtMember) + Amount(txtCard) + Amount(txtVoucher) + Amount(txtPoint) + Amount(txtOther);
		}

		private void ShowChange()
		{
			// For example, with 85.00 due, 100 in cash and nothing else, the change is 15.00. Any
			// shortfall shows 0.00 rather than a negative amount.
			decimal change = Amount(txtCash) + NonCash() - money;
			lblChange.Text = (change > 0 ? change : 0).ToString("0.00");
		}

		/// <summary>
		/// The checks run in order: no amount may be negative; the balance needs a member; the
		/// balance must cover the balance share; the non-cash total may not exceed the amount due;
		/// and the total must reach the amount due.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal cash = Amount(txtCash);
			decimal memPay = Amount(txtMember);
			decimal nonCash = NonCash();
			if (cash < 0 || memPay < 0 || Amount(txtCard) < 0 || Amount(txtVoucher) < 0 || Amount(txtPoint) < 0 || Amount(txtOther) < 0)
			{
				INTConfig.AutoClosingMessageBox.Show("金额不能为负数！");
				return;
			}
			if (memPay > 0 && (memberless || member == null))
			{
				INTConfig.AutoClosingMessageBox.Show("散客不能使用会员卡余额付款！");
				return;
			}
			// Reaching this line with memPay above 0 means the check before it already ensured
			// member is not null.
			if (memPay > 0 && memPay > member.Money)
			{
				INTConfig.AutoClosingMessageBox.Show("会员卡余额不足！余额：" + member.Money.ToString("0.00"));
				txtMember.SelectAll();
				txtMember.Focus();
				return;
			}
			// Only cash can produce change. For example, with 50 due, a bank card share of 60 is
			// refused.
			if (nonCash > money)
			{
				INTConfig.AutoClosingMessageBox.Show("非现金付款不能超过应付金额！");
				return;
			}
			if (cash + nonCash < money)
			{
				INTConfig.AutoClosingMessageBox.Show("付款金额不足！还差：" + (money - cash - nonCash).ToString("0.00"));
				txtCash.SelectAll();
				txtCash.Focus();
				return;
			}
			decimal change = cash + nonCash - money;
			// The dialog closes before the event is raised, and the amount due is passed as both
			// needMoney and discountMoney.
			Close();
			if (eventPayConfirm != null)
			{
				eventPayConfirm(OrderPayType.Normal, money, money, cash, memPay, Amount(txtCard), Amount(txtVoucher),
					Amount(txtPoint), Amount(txtOther), change, orderID);
			}
		}
	}
}
