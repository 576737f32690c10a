using System;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsSMS
{
	/// <summary>
	/// Raised by NewPaySubmit when it closes: result is whether the order was paid.
	/// </summary>
	public delegate void NewPayHandler(bool result);

	/// <summary>
	/// 新生支付: takes a third-party payment of NewPayMoney for OrderCode. "查询支付" asks the billing
	/// service whether the order was paid; eventNewPay tells the caller the answer when the form closes.
	/// </summary>
	public class NewPaySubmit : FormKeyShortcutSkin
	{
		public string OrderCode { get; set; }
		public decimal NewPayMoney { get; set; }
		public event NewPayHandler eventNewPay;

		private bool paid;
		public Label lblOrder;
		public Label lblMoney;
		public Label lblState;
		public Button btnQuery;
		public Button btnCancel;

		public NewPaySubmit()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblOrder = new Label();
			this.lblMoney = new Label();
			this.lblState = new Label();
			this.btnQuery = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblOrder.Location = new Point(20, 20);
			this.lblOrder.Size = new Size(300, 20);
			this.lblMoney.Location = new Point(20, 50);
			this.lblMoney.Size = new Size(300, 20);
			this.lblState.Location = new Point(20, 80);
			this.lblState.Size = new Size(300, 20);
			this.lblState.ForeColor = Color.Red;
			this.btnQuery.Location = new Point(60, 115);
			this.btnQuery.Size = new Size(90, 28);
			this.btnQuery.Text = "查询支付";
			this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
			this.btnCancel.Location = new Point(180, 115);
			this.btnCancel.Size = new Size(90, 28);
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.ClientSize = new Size(340, 160);
			this.Controls.Add(this.lblOrder);
			this.Controls.Add(this.lblMoney);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "新生支付";
			this.Load += new EventHandler(this.NewPaySubmit_Load);
			this.FormClosed += new FormClosedEventHandler(this.NewPaySubmit_FormClosed);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Takes money by NewPay for the order, as a dialog over owner; true once the order is paid.
		/// </summary>
		public static bool Pay(IWin32Window owner, string orderCode, decimal money)
		{
			using (NewPaySubmit submit = new NewPaySubmit())
			{
				submit.OrderCode = orderCode;
				submit.NewPayMoney = money;
				submit.ShowDialog(owner);
				return submit.paid;
			}
		}

		private void NewPaySubmit_Load(object sender, EventArgs e)
		{
			this.lblOrder.Text = "订单号:" + this.OrderCode;
			this.lblMoney.Text = "支付金额:" + this.NewPayMoney.ToString("0.00") + "元";
			this.lblState.Text = "等待付款";
		}

		public void btnQuery_Click(object sender, EventArgs e)
		{
			this.paid = JalviZo.Stubs.NewPayStandIn.QueryPaid(INTConfig.NewPayID, this.OrderCode, this.NewPayMoney);
			if (this.paid)
			{
				this.lblState.Text = "支付成功";
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				this.lblState.Text = "订单未支付";
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void NewPaySubmit_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.eventNewPay != null)
			{
				this.eventNewPay(this.paid);
			}
		}
	}
}
