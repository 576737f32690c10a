/*
 * Lists the members of ListMem with their mobile numbers. On the button, sends the typed text to
 * each member in turn as a plain message, then reports how many messages the gateway took and how
 * many it did not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsSMS
{
	/// <summary>
	/// 短信群发: sends the typed text to the members of ListMem through SMSFunction.
	/// </summary>
	public class SMSManage : FormKeyShortcutSkin
	{
		public List<ModelMemCard> ListMem { get; set; }

		public ListBox lstMem;
		public TextBox txtContent;
		public Button btnSend;
		public Label lblResult;

		public SMSManage()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lstMem = new ListBox();
			this.txtContent = new TextBox();
			this.btnSend = new Button();
			this.lblResult = new Label();
			this.SuspendLayout();
			this.lstMem.Location = new Point(12, 12);
			this.lstMem.Size = new Size(200, 240);
			this.txtContent.Location = new Point(224, 12);
			this.txtContent.Size = new Size(300, 200);
			this.txtContent.Multiline = true;
			this.txtContent.MaxLength = 300;
			this.btnSend.Location = new Point(224, 222);
			this.btnSend.Size = new Size(90, 28);
			this.btnSend.Text = "发送短信";
			this.btnSend.Click += new EventHandler(this.btnSend_Click);
			this.lblResult.Location = new Point(324, 228);
			this.lblResult.Size = new Size(200, 20);
			this.ClientSize = new Size(536, 264);
			this.Controls.Add(this.lstMem);
			this.Controls.Add(this.txtContent);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.lblResult);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "短信群发";
			this.Load += new EventHandler(this.SMSManage_Load);
			this.ResumeLayout(false);
		}

		private void SMSManage_Load(object sender, EventArgs e)
		{
			// Without a list, the form shows no members and a count of 0.
			if (this.ListMem == null)
			{
				this.ListMem = new List<ModelMemCard>();
			}
			foreach (ModelMemCard mem in this.ListMem)
			{
				this.lstMem.Items.Add(mem.Name + " " + mem.Mobile);
			}
			this.lblResult.Text = "共" + this.ListMem.Count + "位会员";
		}

		public void btnSend_Click(object sender, EventArgs e)
		{
			if (this.txtContent.Text.Trim() == "")
			{
				this.lblResult.Text = "请输入短信内容！";
				return;
			}
			int sent = 0;
			int failed = 0;
			foreach (ModelMemCard mem in this.ListMem)
			{
				// Kind 0 sends the text as typed, so the zero amounts are not used. A member
				// without a mobile number counts as failed.
				if (SMSFunction.SendSmsToMem(0, mem, 0, 0M, 0M, 0, this.txtContent.Text))
				{
					sent++;
				}
				else
				{
					failed++;
				}
			}
			this.lblResult.Text = "发送成功" + sent + "条，失败" + failed + "条";
		}
	}
}
