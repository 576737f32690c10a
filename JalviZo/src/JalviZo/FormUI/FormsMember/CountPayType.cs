/*
 * The pay dialog for a count-card top-up. It shows one amount box for each of seven pay methods,
 * with cash starting at the full amount. OK checks that every amount is a number of 0 or more,
 * that the total equals the amount due exactly, and that the card balance covers its share. When
 * the 新生支付 setting is on, a 新生支付 share must also go through. The dialog then reports each share
 * and the record type of the largest one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
	/// <summary>
	/// 计次充值付款确认: the amounts paid by each method.
	/// </summary>
	public delegate void CountPayHandler(RechargeType type, decimal cashMoney, decimal bankMoney, decimal wchatMoney, decimal alipayMoney, decimal cardMoney, decimal otherMoney, decimal newpayMoney);

	/// <summary>
	/// 计次充值付款: splits the amount due for a count-card top-up over the pay methods. The stored
	/// value on the card can pay up to its balance. OK raises CountPayConfirm and closes.
	/// </summary>
	public class CountPayType : FormKeyShortcutSkin
	{
		/// <summary>
		/// names, types and boxes line up by index. Index 4 is the card balance and index 6 is
		/// 新生支付, and OkClick reads both by those positions.
		/// </summary>
		private static readonly string[] names = { "现金", "银联卡", "微信", "支付宝", "会员卡余额", "其他", "新生支付" };
		private static readonly RechargeType[] types = { RechargeType.CountCash, RechargeType.CountBank, RechargeType.CountWchat, RechargeType.CountAlipay, RechargeType.CountCard, RechargeType.CountOther, RechargeType.CountNewPay };
		private readonly ModelMemCard card;
		private readonly decimal payMoney;
		private readonly string code;
		private readonly TextBox[] boxes = new TextBox[7];
		private readonly Button okButton = new Button();
		private readonly Button cancelButton = new Button();

		public event CountPayHandler CountPayConfirm;

		public CountPayType(ModelMemCard card, decimal money, string code)
		{
			this.card = card;
			this.payMoney = money;
			this.code = code;
			Text = "付款方式 " + code;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(300, 300);
			Label due = new Label();
			due.AutoSize = true;
			due.Location = new Point(20, 12);
			// The card's balance is read here, so the card passed in must not be null.
			due.Text = "应付金额: " + money.ToString("0.00") + "    卡余额: " + card.Money.ToString("0.00");
			Controls.Add(due);
			for (int i = 0; i < boxes.Length; i++)
			{
				Label label = new Label();
				label.AutoSize = true;
				label.Location = new Point(20, 43 + i * 30);
				label.Text = names[i] + ":";
				boxes[i] = new TextBox();
				boxes[i].Location = new Point(110, 40 + i * 30);
				boxes[i].Width = 160;
				boxes[i].Text = (i == 0) ? money.ToString("0.00") : "0";
				Controls.Add(label);
				Controls.Add(boxes[i]);
			}
			okButton.Text = "确定";
			okButton.Location = new Point(110, 260);
			okButton.Click += new EventHandler(OkClick);
			cancelButton.Text = "取消";
			cancelButton.Location = new Point(195, 260);
			cancelButton.DialogResult = DialogResult.Cancel;
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		private void OkClick(object sender, EventArgs e)
		{
			decimal[] paid = new decimal[boxes.Length];
			decimal sum = 0M;
			// main starts at cash. Because the comparison is strictly greater, a tie keeps the
			// earlier method; for example, cash 50 and WeChat 50 give a cash record type.
			int main = 0;
			for (int i = 0; i < boxes.Length; i++)
			{
				if (!decimal.TryParse(boxes[i].Text.Trim(), out paid[i]) || paid[i] < 0M)
				{
					INTConfig.AutoClosingMessageBox.Show(names[i] + "金额输入有误！");
					return;
				}
				sum += paid[i];
				// The record type follows the method that pays the most.
				if (paid[i] > paid[main])
				{
					main = i;
				}
			}
			// The total must equal the amount due exactly. For example, with 100 due, 60 plus 30
			// is refused, and so is 110, since this dialog gives no change.
			if (sum != payMoney)
			{
				INTConfig.AutoClosingMessageBox.Show("付款合计 " + sum.ToString("0.00") + " 与应付金额 " + payMoney.ToString("0.00") + " 不符！");
				return;
			}
			if (paid[4] > card.Money)
			{
				INTConfig.AutoClosingMessageBox.Show("会员卡余额不足！");
				return;
			}
			// The 新生支付 share counts only once NewPay says the order was paid.
			if (paid[6] > 0M && INTConfig.SysIsNewPayCode && !NewPaySubmit.Pay(this, code, paid[6]))
			{
				INTConfig.AutoClosingMessageBox.Show("新生支付未完成！");
				return;
			}
			// Setting DialogResult on the modal dialog ends it. The event is still raised before
			// Close.
			DialogResult = DialogResult.OK;
			if (CountPayConfirm != null)
			{
				CountPayConfirm(types[main], paid[0], paid[1], paid[2], paid[3], paid[4], paid[5], paid[6]);
			}
			Close();
		}
	}
}
