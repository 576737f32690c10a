/*
 * The main form's home page. Typing a card number fills the member panel and keeps that member in
 * MemInfo. The tabbed info area lists members and recharges, today's member sales, or walk-in
 * sales, and is filled again on each tab change. Toolbar buttons, links and tiles open dialogs.
 * After most of these close, RefreshHome reads the shown member and the current tab again, so they
 * show what the dialog changed.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsMember;
using JalviZo.Model;

namespace JalviZo.FormUI
{
	public partial class FormMain : FormKeyShortcutSkin
	{
		/// <summary>
		/// 会员信息面板上显示的会员; null when the panel shows none.
		/// </summary>
		private ModelMemCard MemInfo;

		/// <summary>
		/// Each name table is indexed by a number stored on the record. For sex, 1 shows the second
		/// entry and any other value shows the first.
		/// </summary>
		private static readonly string[] SexNames = { "男", "女" };
		private static readonly string[] StateNames = { "正常", "停用", "挂失" };
		private static readonly string[] PayTypeNames = { "普通", "欠账", "挂单" };
		/// <summary>
		/// Indexed by a recharge record's Type, with index 0 blank. A Type outside 0..13 is shown
		/// blank by LoadInfo; for example, Type 2 shows 银联卡.
		/// </summary>
		private static readonly string[] RechargeTypeNames = { "", "现金", "银联卡", "微信", "支付宝", "新生支付", "开卡", "现金", "银联卡", "微信", "支付宝", "会员卡余额", "新生支付", "其他" };

		public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The title is changed only when a shop name is set, so an empty name keeps the title the
		/// form already has. The member panel starts cleared.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{
			timerUpdateSysTime.Enabled = true;
			// The shop name that LoadConfig read is the title, as after a save in the settings.
			if (INTConfig.Face_Title != "")
			{
				UpdateTitle();
			}
			// This placeholder sits above the grids, so it stays visible when it is shown over
			// them.
			txt_zwtxt2.BringToFront();
			ShowMember((ModelMemCard)null);
			LoadInfo(tabControlInfo.SelectedIndex);
		}

		/// <summary>
		/// 按卡号查找会员并显示在会员信息面板; a card no member holds leaves the panel empty.
		/// </summary>
		private void ShowMember(string cardId)
		{
			ShowMember(new MemCard().GetMemCardInfo(cardId.Trim()));
		}

		/// <summary>
		/// MemInfo is set first, including to null, because the edit, operation and recharge
		/// handlers read it to decide whether a member is shown. A null member blanks all 17 value
		/// labels and the photo.
		/// </summary>
		private void ShowMember(ModelMemCard mem)
		{
			MemInfo = mem;
			if (mem == null)
			{
				foreach (Label label in new Label[] { label4, label6, label8, label10, label12, label25, label26, label27, label28, label29, label30, label31, label32, label33, label34, label35, label36 })
				{
					label.Text = "";
				}
				picHYPhoto.PhotoPath = "";
				return;
			}
			// Spending is the sum of DiscountMoney over every order on the card. For example,
			// orders of 30.00 and 12.50 show 42.50, and the order count shows 2.
			decimal spent = 0M;
			DataTable orders = new OrderLog().GetListByCard(mem.CardID).Tables[0];
			foreach (DataRow row in orders.Rows)
			{
				spent += Convert.ToDecimal(row["DiscountMoney"]);
			}
			label4.Text = mem.CardID;
			label6.Text = mem.Name;
			label8.Text = mem.CardLevel == null ? "" : mem.CardLevel.LevelName;
			label10.Text = mem.Money.ToString("0.00");
			label12.Text = mem.Point.ToString();
			label25.Text = mem.Sex == 1 ? SexNames[1] : SexNames[0];
			label26.Text = mem.Mobile;
			// The birthday appears only when EnableBirthday is 0, and the expiry date only when
			// IsPast is 1; otherwise each label is blank.
			label27.Text = mem.EnableBirthday == 0 ? mem.Birthday.ToString("yyyy-MM-dd") : "";
			label28.Text = mem.CreateTime.ToString("yyyy-MM-dd");
			label29.Text = mem.IsPast == 1 ? mem.PastTime.ToString("yyyy-MM-dd") : "";
			label30.Text = mem.CardLevel == null ? "" : mem.CardLevel.Percent.ToString("0.##");
			label31.Text = spent.ToString("0.00");
			label32.Text = orders.Rows.Count.ToString();
			label33.Text = mem.PayMoney.ToString("0.00");
			label34.Text = StateNames[(int)mem.State];
			label35.Text = mem.RefererName;
			label36.Text = mem.Remark;
			// The stored photo value is a file name that is joined to the member photo folder. An
			// empty value clears the picture.
			picHYPhoto.PhotoPath = string.IsNullOrEmpty(mem.Photo) ? "" : Path.Combine(INTConfig.MemPhotoPath, mem.Photo);
		}

		/// <summary>
		/// After a screen opened from the home page closes: the member shown and the info grid are read again.
		/// </summary>
		private void RefreshHome()
		{
			// The member is read again by ID, not by card number, so the panel still finds the
			// member after a dialog changes the card number.
			ShowMember(MemInfo == null ? null : new MemCard().GetMemCardInfoByID(MemInfo.ID));
			LoadInfo(tabControlInfo.SelectedIndex);
		}

		/// <summary>
		/// 首页信息表: 0 members and recharges, 1 today's member sales, 2 walk-in sales.
		/// </summary>
		private void LoadInfo(int index)
		{
			switch (index)
			{
				// Each member row keeps the member ID in its Tag, and a double-click on the row
				// passes that ID to EditMember.
				case 0:
					GridInfo.Rows.Clear();
					foreach (DataRow row in new MemCard().GetHomeList().Tables[0].Rows)
					{
						int i = GridInfo.Rows.Add(row["CardID"], row["Name"], row["LevelName"], row["Point"], row["OverCount"], row["Money"], row["Percent"], row["LastBuyDate"], row["Remark"], row["MasterName"], StateNames[Convert.ToInt32(row["CardState"])]);
						GridInfo.Rows[i].Tag = Convert.ToInt32(row["ID"]);
					}
					// With AutoGenerateColumns off, GridInfo2 shows only its own columns, so these
					// column names must match the names those columns bind to.
					DataTable recharges = new DataTable();
					foreach (string column in new string[] { "chkid", "txthyname2", "shfs2", "txtshje2", "writetime" })
					{
						recharges.Columns.Add(column);
					}
					DataView log = new Recharge().GetList("").Tables[0].DefaultView;
					// Sorting by ID descending lists the newest recharge first.
					log.Sort = "ID DESC";
					foreach (DataRowView row in log)
					{
						int type = Convert.ToInt32(row["Type"]);
						recharges.Rows.Add(row["CardID"], row["MemName"], type >= 0 && type < RechargeTypeNames.Length ? RechargeTypeNames[type] : "", Convert.ToDecimal(row["Money"]).ToString("0.00"), Convert.ToDateTime(row["RechargeTime"]).ToString("yyyy-MM-dd HH:mm:ss"));
					}
					GridInfo2.AutoGenerateColumns = false;
					GridInfo2.DataSource = recharges;
					// The placeholder appears only when both the member list and the recharge list
					// are empty.
					txt_zwtxt2.Visible = GridInfo.Rows.Count == 0 && recharges.Rows.Count == 0;
					break;
				// All member orders are fetched and then filtered to today's date here. Each kept
				// row is inserted at the top, so the grid shows them in reverse of the order
				// GetList returned them.
				case 1:
					intGrid1.Rows.Clear();
					foreach (DataRow row in new OrderLog().GetList("MemID>0").Tables[0].Rows)
					{
						DateTime time = Convert.ToDateTime(row["OrderTime"]);
						if (time.Date != DateTime.Today) continue;
						intGrid1.Rows.Insert(0, row["OrderCode"], row["CardID"], row["MemName"], PayTypeNames[Convert.ToInt32(row["PayType"])], Convert.ToDecimal(row["TotalMoney"]).ToString("0.00"), Convert.ToDecimal(row["DiscountMoney"]).ToString("0.00"), row["GavePoint"], time.ToString("HH:mm:ss"));
					}
					txt_zwtxt3.Visible = intGrid1.Rows.Count == 0;
					break;
				// Walk-in orders are those with MemID 0. They are not limited to today and are
				// also listed in reverse order.
				case 2:
					GridQtrXF.Rows.Clear();
					foreach (DataRow row in new OrderLog().GetList("MemID=0").Tables[0].Rows)
					{
						GridQtrXF.Rows.Insert(0, row["OrderCode"], Convert.ToDecimal(row["DiscountMoney"]).ToString("0.00"), row["MasterName"], Convert.ToDateTime(row["OrderTime"]).ToString("yyyy-MM-dd HH:mm:ss"));
					}
					txt_zwtxt4.Visible = GridQtrXF.Rows.Count == 0;
					break;
			}
		}

		/// <summary>
		/// 编辑会员资料, then the home page is read again.
		/// </summary>
		private void EditMember(int memId)
		{
			// The editor gets both the ID and a freshly read model of the member.
			using (MemRegister member = new MemRegister())
			{
				member.EditMemID = memId;
				member.Meminfo = new MemCard().GetMemCardInfoByID(memId);
				member.StartPosition = FormStartPosition.CenterParent;
				member.ShowDialog(this);
			}
			RefreshHome();
		}

		private void OpenRecharge(int recType)
		{
			// When no member is shown, the recharge dialog opens with member ID 0.
			using (RechargeMoney form = new RechargeMoney(MemInfo == null ? 0 : MemInfo.ID) { CurrentRecType = recType })
			{
				form.ShowDialog(this);
			}
			RefreshHome();
		}

		private void FormMain_Shown(object sender, EventArgs e)
		{
		}

		private void FormMain_Activated(object sender, EventArgs e)
		{
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The clock timer stops before the form closes, so it no longer ticks against a
			// closing form.
			timerUpdateSysTime.Enabled = false;
		}

		private void timerUpdateSysTime_Tick(object sender, EventArgs e)
		{
			labSysTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnIndex_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabHome;
		}

		private void button_Click(object sender, EventArgs e)
		{
			// The sender's Tag must hold a tab index as text, because int.Parse throws on anything
			// else.
			tabControl1.SelectedIndex = int.Parse(((Control)sender).Tag.ToString());
		}

		private void txtcard_KeyPress(object sender, KeyPressEventArgs e)
		{
			FullWidthDigitFilter.NormalizeDigitKey(sender, e);
		}

		/// <summary>
		/// The tile's Tag text picks the dialog, and an unknown Tag does nothing. The two recharge
		/// entries pass type 1 and type 2, the same values the toolbar passes through OpenRecharge.
		/// </summary>
		private void panelbuttonClick(object sender, EventArgs e)
		{
			switch (((Control)sender).Tag.ToString())
			{
				case "系统全局设置":
					OpenSystemSetting();
					break;
				case "增加会员": new JalviZo.FormUI.FormsMember.MemRegister().ShowDialog(this); break;
				case "会员列表": new JalviZo.FormUI.FormsMember.MemberList().ShowDialog(this); break;
				case "储值卡充值":
					new FormsMember.RechargeMoney { CurrentRecType = 1 }.ShowDialog(this);
					break;
				case "计次卡充次":
					new FormsMember.RechargeMoney { CurrentRecType = 2 }.ShowDialog(this);
					break;
				case "普通消费":
					new JalviZo.FormUI.FormsConsume.ConsumeProduct().ShowDialog(this);
					break;
				default:
					break;
			}
		}

		private void txtcard_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Suppressing the key press keeps Enter from reaching KeyPress, so the box does
				// not beep.
				e.SuppressKeyPress = true;
				ShowMember(txtcard.Text);
			}
		}

		private void txtcard_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Enter belongs to the card box (a card reader ends the card with it), not to the form.
			if (e.KeyCode == Keys.Enter)
			{
				e.IsInputKey = true;
			}
		}

		private void InfoClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MemInfo != null)
			{
				EditMember(MemInfo.ID);
			}
		}

		private void OperateLink(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MemInfo == null)
			{
				return;
			}
			using (MemOther form = new MemOther())
			{
				// The dialog gets a model of the member read again by ID, not the one cached in
				// MemInfo.
				form.OtherType = 2;
				form.MemInfo = new MemCard().GetModel(MemInfo.ID);
				form.ShowDialog(this);
			}
			RefreshHome();
		}

		private void ToolClick(object sender, EventArgs e)
		{
			// The sender is compared by reference with each toolbar button. A sender that matches
			// none of them does nothing.
			if (sender == toolStripButton10)
			{
				tabControl1.SelectedTab = tabHome;
				txtcard.Focus();
				txtcard.SelectAll();
			}
			else if (sender == toolStripButton2)
			{
				using (JalviZo.FormUI.FormsConsume.ConsumeProduct form = new JalviZo.FormUI.FormsConsume.ConsumeProduct())
				{
					form.ShowDialog(this);
				}
				RefreshHome();
			}
			else if (sender == toolStripButton3)
			{
				using (MemberList form = new MemberList())
				{
					form.ShowDialog(this);
				}
				RefreshHome();
			}
			else if (sender == toolStripButton6)
			{
				OpenRecharge(1);
			}
			else if (sender == toolStripButton7)
			{
				OpenRecharge(2);
			}
			else if (sender == toolTt)
			{
				this.Close();
			}
		}

		private void SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadInfo(tabControlInfo.SelectedIndex);
		}

		private void GridInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the header row gives RowIndex -1, so it is ignored.
			if (e.RowIndex >= 0)
			{
				EditMember((int)GridInfo.Rows[e.RowIndex].Tag);
			}
		}

		private void ClearClick(object sender, EventArgs e)
		{
			txtcard.Text = "";
			ShowMember((ModelMemCard)null);
			txtcard.Focus();
		}

		private void intBtnKH_Click(object sender, EventArgs e)
		{
			using (MemRegister member = new MemRegister())
			{
				member.StartPosition = FormStartPosition.CenterParent;
				member.ShowDialog(this);
			}
			RefreshHome();
		}

		private void intBtnLX_Click(object sender, EventArgs e)
		{
			ShowMember(txtcard.Text);
		}

		private void intBtnSK_Click(object sender, EventArgs e)
		{
			ShowMember(txtcard.Text);
			txtcard.Focus();
		}

		private void btnuppwd_Click(object sender, EventArgs e)
		{
		}

		private void btnlose_Click(object sender, EventArgs e)
		{
		}

		private void btninfo_Click(object sender, EventArgs e)
		{
			OpenSystemSetting();
		}

		private void btnReg_Click(object sender, EventArgs e)
		{
		}

		private void ReadXPBtn2_Click(object sender, EventArgs e)
		{
		}

		private void 广告控制(object sender, EventArgs e)
		{
		}

		private void toolsShortcutKey_Click(object sender, EventArgs e)
		{
		}

		private void linkAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void linkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void linkNotice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void panelBackground_Click(object sender, EventArgs e)
		{
		}

		private void tmTimeout_Tick(object sender, EventArgs e)
		{
		}

		private void tmrUpdate_Tick(object sender, EventArgs e)
		{
		}

		private void timerReadXP_Tick(object sender, EventArgs e)
		{
		}

		private void tmSendMessage_Tick(object sender, EventArgs e)
		{
		}

		private void timercardread_Tick(object sender, EventArgs e)
		{
		}
	}
}
