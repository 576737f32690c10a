/*
 * Lists the members passed in through ListMem with their e-mail addresses. On the button, sends
 * the same subject and text to each member through EmailFunction, one after another, then shows
 * how many mails went and how many failed.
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
	/// 邮件群发: sends the typed subject and text by e-mail to the members of ListMem.
	/// </summary>
	public class EmailSend : FormKeyShortcutSkin
	{
		public List<ModelMemCard> ListMem { get; set; }

		public ListBox lstMem;
		public TextBox txtSubject;
		public TextBox txtBody;
		public Button btnSend;
		public Label lblResult;

		public EmailSend()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lstMem = new ListBox();
			this.txtSubject = new TextBox();
			this.txtBody = new TextBox();
			this.btnSend = new Button();
			this.lblResult = new Label();
			this.SuspendLayout();
			this.lstMem.Location = new Point(12, 12);
			this.lstMem.Size = new Size(200, 270);
			this.txtSubject.Location = new Point(224, 12);
			this.txtSubject.Size = new Size(300, 21);
			this.txtBody.Location = new Point(224, 42);
			this.txtBody.Size = new Size(300, 200);
			this.txtBody.Multiline = true;
			this.btnSend.Location = new Point(224, 252);
			this.btnSend.Size = new Size(90, 28);
			this.btnSend.Text = "发送邮件";
			this.btnSend.Click += new EventHandler(this.btnSend_Click);
			this.lblResult.Location = new Point(324, 258);
			this.lblResult.Size = new Size(200, 20);
			this.ClientSize = new Size(536, 294);
			this.Controls.Add(this.lstMem);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.txtBody);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.lblResult);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "邮件群发";
			this.Load += new EventHandler(this.EmailSend_Load);
			this.ResumeLayout(false);
		}

		private void EmailSend_Load(object sender, EventArgs e)
		{
			// A form opened without a list shows an empty list and a count of 0.
			if (this.ListMem == null)
			{
				this.ListMem = new List<ModelMemCard>();
			}
			foreach (ModelMemCard mem in this.ListMem)
			{
				this.lstMem.Items.Add(mem.Name + " " + mem.Email);
			}
			this.lblResult.Text = "共" + this.ListMem.Count + "位会员";
		}

		public void btnSend_Click(object sender, EventArgs e)
		{
			if (this.txtSubject.Text.Trim() == "" || this.txtBody.Text.Trim() == "")
			{
				this.lblResult.Text = "请输入邮件标题和内容！";
				return;
			}
			int sent = 0;
			int failed = 0;
			foreach (ModelMemCard mem in this.ListMem)
			{
				// A member with no address counts as failed without any send being tried: 5
				// members, one without an address and the rest accepted, gives 4 sent, 1 failed.
				if (!string.IsNullOrEmpty(mem.Email) && EmailFunction.SendMail(mem.Email, this.txtSubject.Text, this.txtBody.Text))
				{
					sent++;
				}
				else
				{
					failed++;
				}
			}
			this.lblResult.Text = "发送成功" + sent + "封，失败" + failed + "封";
		}
	}
}
