using System;
using System.Windows.Forms;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI
{
	public partial class FormMain : FormKeyShortcutSkin
	{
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

		private void FormMain_Load(object sender, EventArgs e)
		{
			timerUpdateSysTime.Enabled = true;
		}

		private void FormMain_Shown(object sender, EventArgs e)
		{
		}

		private void FormMain_Activated(object sender, EventArgs e)
		{
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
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
			tabControl1.SelectedIndex = int.Parse(((Control)sender).Tag.ToString());
		}

		private void txtcard_KeyPress(object sender, KeyPressEventArgs e)
		{
			FullWidthDigitFilter.NormalizeDigitKey(sender, e);
		}

		private void panelbuttonClick(object sender, EventArgs e)
		{
			switch (((Control)sender).Tag.ToString())
			{
				case "系统全局设置":
					OpenSystemSetting();
					break;
				case "增加会员": new JalviZo.FormUI.FormsMember.MemRegister().ShowDialog(this); break;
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
		}

		private void txtcard_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		private void InfoClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void OperateLink(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void ToolClick(object sender, EventArgs e)
		{
		}

		private void SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void GridInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void ClearClick(object sender, EventArgs e)
		{
		}

		private void intBtnKH_Click(object sender, EventArgs e)
		{
		}

		private void intBtnLX_Click(object sender, EventArgs e)
		{
		}

		private void intBtnSK_Click(object sender, EventArgs e)
		{
		}

		private void btnuppwd_Click(object sender, EventArgs e)
		{
		}

		private void btnlose_Click(object sender, EventArgs e)
		{
		}

		private void btninfo_Click(object sender, EventArgs e)
		{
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
