using System;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.Controls
{
	/// <summary>
	/// 选中会员
	/// </summary>
	public delegate void EventMemberSelectedHandler(ModelMemCard member);

	/// <summary>
	/// 散客消费 (walk-in customer, no member)
	/// </summary>
	public delegate void ShanKeXiaoFeiHandler();

	/// <summary>
	/// 会员查找: type a card number and press Enter to pick that member. The full-size control (sale
	/// screen) also offers the walk-in button.
	/// </summary>
	public class INTSearchMember : UserControl
	{
		private readonly TextBox cardBox = new TextBox();
		private readonly Button walkInButton = new Button();
		private bool isSmallControl;

		public event EventMemberSelectedHandler EventMemberSelected;
		public event ShanKeXiaoFeiHandler ShanKeSelected;

		public INTSearchMember()
		{
			cardBox.Dock = DockStyle.Fill;
			cardBox.KeyDown += new KeyEventHandler(CardBoxKeyDown);
			walkInButton.Text = "散客";
			walkInButton.Width = 48;
			walkInButton.Dock = DockStyle.Right;
			walkInButton.Click += delegate { if (ShanKeSelected != null) ShanKeSelected(); };
			Controls.Add(cardBox);
			Controls.Add(walkInButton);
			ActiveControl = cardBox;
		}

		/// <summary>
		/// 会员卡号 (the text typed in the box)
		/// </summary>
		public string CardID
		{
			get { return cardBox.Text; }
			set { cardBox.Text = value; }
		}

		/// <summary>
		/// The small control has no walk-in button.
		/// </summary>
		public bool IsSmallControl
		{
			get { return isSmallControl; }
			set { isSmallControl = value; walkInButton.Visible = !value; }
		}

		/// <summary>
		/// ID of the member last picked (0: none).
		/// </summary>
		public int MemberCardNumber { get; set; }

		private void CardBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter || CardID.Trim() == "")
			{
				return;
			}
			e.SuppressKeyPress = true;
			ModelMemCard member = new MemCard().NewGetModel(CardID.Trim());
			if (member == null)
			{
				MemberCardNumber = 0;
				INTConfig.AutoClosingMessageBox.Show("没有找到卡号为 " + CardID.Trim() + " 的会员！");
				cardBox.SelectAll();
				return;
			}
			MemberCardNumber = member.ID;
			if (EventMemberSelected != null)
			{
				EventMemberSelected(member);
			}
		}
	}
}
