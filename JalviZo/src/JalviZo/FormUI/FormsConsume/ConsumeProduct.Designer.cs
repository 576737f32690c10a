using System;
using System.Windows.Forms;
using JalviZo.Controls;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Controls;
using JalviZo.Skin.Control;

namespace JalviZo.FormUI.FormsConsume
{
    public partial class ConsumeProduct : FormKeyShortcutSkin
    {
        private System.ComponentModel.IContainer components = null;

        public ConsumeProduct()
        {
            InitializeComponent();
            InitializePayControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Payment fields that ClearTotals and the save read; the payment itself is taken in the
        /// ConsumeBalance dialog, so they are not placed on the form.
        /// </summary>
        private void InitializePayControls()
        {
            this.lblSummaryCount = new Label();
            this.lblSummaryGift = new Label();
            this.lblChangeDue = new Label();
            this.txtCashAmount = new TextBox();
            this.txtCardAmount = new TextBox();
            this.txtVoucherAmount = new TextBox();
            this.txtOtherAmount = new TextBox();
            this.ALabel63 = new Label();
            this.ALabel63.Text = "挂单成功！";
        }

        /// <summary>
        /// Designer layout. Many controls take their resource key and Name from a different string
        /// than their field name. Renaming that string breaks the resources.ApplyResources lookup
        /// for text, size and position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalviZo.FormUI.FormsConsume.ConsumeProduct));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbMemberInfo = new JalviZo.Controls.INTGroupBox();
            this.btnSelectedMemberInfo = new JalviZo.Skin.Control.INTButton();
            this.memberSearch = new JalviZo.FormUI.Controls.INTSearchMember();
            this.btnSelectWaiter = new JalviZo.Skin.Control.INTButton();
            this.chkKeepMember = new System.Windows.Forms.CheckBox();
            this.lbBalanceName = new System.Windows.Forms.Label();
            this.llbMemberDetail = new System.Windows.Forms.LinkLabel();
            this.lbCountName = new System.Windows.Forms.Label();
            this.lbPointsName = new System.Windows.Forms.Label();
            this.lbGiftMoneyName = new System.Windows.Forms.Label();
            this.lbRebateMoneyName = new System.Windows.Forms.Label();
            this.lbMemberMoney = new System.Windows.Forms.Label();
            this.lbMemberBalance = new System.Windows.Forms.Label();
            this.lbCashGiftName = new System.Windows.Forms.Label();
            this.lbMemberCardName = new System.Windows.Forms.Label();
            this.lbMemberName = new System.Windows.Forms.Label();
            this.lbMemberInfo1 = new System.Windows.Forms.Label();
            this.lbMemberInfo2 = new System.Windows.Forms.Label();
            this.lbMemberTypeName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lendButton = new JalviZo.Skin.Control.INTButton();
            this.payButton = new JalviZo.Skin.Control.INTButton();
            this.contextMenuStripGridView = new JalviZo.Skin.Control.INTContextMenuStrip();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.高档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手工ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridOrders = new System.Windows.Forms.DataGridView();
            this.serialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tProdDishUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishDiscountedPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishMyMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtProdDishRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcboxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedtUnitPriceMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSpecial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbConsumeSum = new JalviZo.Controls.INTGroupBox();
            this.lblDoSend = new System.Windows.Forms.Label();
            this.groupBoxCorrect = new JalviZo.Controls.INTGroupBox();
            this.lblTimeHistory = new System.Windows.Forms.Label();
            this.treeViewTimeHistory = new System.Windows.Forms.TreeView();
            this.txtSearchTimeHistory = new System.Windows.Forms.TextBox();
            this.btnSearchTimeHistory = new JalviZo.Skin.Control.INTButton();
            this.grbConsume = new JalviZo.Controls.INTGroupBox();
            this.lblPoints = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblChangeAmount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPayableTotal = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnClose = new JalviZo.Skin.Control.INTButton();
            this.btnMemberVerify = new JalviZo.Skin.Control.INTButton();
            this.chkWxSaoMa = new System.Windows.Forms.CheckBox();
            this.grbSummary = new JalviZo.Controls.INTGroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblSummaryPaid = new System.Windows.Forms.Label();
            this.lblSummaryDiscount = new System.Windows.Forms.Label();
            this.lblSummaryPoints = new System.Windows.Forms.Label();
            this.lblSummaryTotal = new System.Windows.Forms.Label();
            this.txtSummaryInput = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCancel = new JalviZo.Skin.Control.INTButton();
            this.btnSelectProductDishes = new JalviZo.Skin.Control.INTButton();
            this.label18 = new System.Windows.Forms.Label();
            this.lblProdDishCount = new System.Windows.Forms.Label();
            this.lblProdDishName = new System.Windows.Forms.Label();
            this.mtbMoney1 = new JalviZo.Controls.INTMoneyTextBox();
            this.mtbMoney2 = new JalviZo.Controls.INTMoneyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.lbHandAdd = new System.Windows.Forms.Label();
            this.lblProdDishMoney1 = new System.Windows.Forms.Label();
            this.lblProdDishMoney2 = new System.Windows.Forms.Label();
            this.cmbStaffSecond = new System.Windows.Forms.ComboBox();
            this.lblStaffSecond = new System.Windows.Forms.Label();
            this.lblStaffThird = new System.Windows.Forms.Label();
            this.cmbStaffThird = new System.Windows.Forms.ComboBox();
            this.cmbStaffFirst = new System.Windows.Forms.ComboBox();
            this.lblStaffFirst = new System.Windows.Forms.Label();
            this.grbStaff = new JalviZo.Controls.INTGroupBox();
            this.chkSendSms = new System.Windows.Forms.CheckBox();
            this.FormMessageManager = new System.Windows.Forms.Timer(this.components);
            this.MyDirectoryEntry = new System.DirectoryServices.DirectorySearcher();
            this.grbMemberInfo.SuspendLayout();
            this.contextMenuStripGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            this.grbConsumeSum.SuspendLayout();
            this.groupBoxCorrect.SuspendLayout();
            this.grbConsume.SuspendLayout();
            this.grbSummary.SuspendLayout();
            this.grbStaff.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbMemberInfo
            // 
            resources.ApplyResources(this.grbMemberInfo, "grbMemberInfo");
            this.grbMemberInfo.BackColor = System.Drawing.Color.Transparent;
            this.grbMemberInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.grbMemberInfo.Controls.Add(this.btnSelectedMemberInfo);
            this.grbMemberInfo.Controls.Add(this.memberSearch);
            this.grbMemberInfo.Controls.Add(this.btnSelectWaiter);
            this.grbMemberInfo.Controls.Add(this.chkKeepMember);
            this.grbMemberInfo.Controls.Add(this.lbBalanceName);
            this.grbMemberInfo.Controls.Add(this.llbMemberDetail);
            this.grbMemberInfo.Controls.Add(this.lbCountName);
            this.grbMemberInfo.Controls.Add(this.lbPointsName);
            this.grbMemberInfo.Controls.Add(this.lbGiftMoneyName);
            this.grbMemberInfo.Controls.Add(this.lbRebateMoneyName);
            this.grbMemberInfo.Controls.Add(this.lbMemberMoney);
            this.grbMemberInfo.Controls.Add(this.lbMemberBalance);
            this.grbMemberInfo.Controls.Add(this.lbCashGiftName);
            this.grbMemberInfo.Controls.Add(this.lbMemberCardName);
            this.grbMemberInfo.Controls.Add(this.lbMemberName);
            this.grbMemberInfo.Controls.Add(this.lbMemberInfo1);
            this.grbMemberInfo.Controls.Add(this.lbMemberInfo2);
            this.grbMemberInfo.Controls.Add(this.lbMemberTypeName);
            this.grbMemberInfo.Name = "grbMemberInfo";
            this.grbMemberInfo.TabStop = false;
            // 
            // btnSelectedMemberInfo
            // 
            resources.ApplyResources(this.btnSelectedMemberInfo, "btnSelectedMemberInfo");
            this.btnSelectedMemberInfo.Name = "btnSelectedMemberInfo";
            this.btnSelectedMemberInfo.TabStop = false;
            this.btnSelectedMemberInfo.UseVisualStyleBackColor = true;
            this.btnSelectedMemberInfo.Click += new System.EventHandler(this.btnSelectedMemberInfo_Click);
            // 
            // memberSearch
            // 
            this.memberSearch.BackColor = System.Drawing.Color.Transparent;
            this.memberSearch.CardID = "";
            this.memberSearch.IsSmallControl = false;
            resources.ApplyResources(this.memberSearch, "incm_OrderNoOrCardNumShanKeXiaoFei");
            this.memberSearch.MemberCardNumber = 0;
            this.memberSearch.Name = "incm_OrderNoOrCardNumShanKeXiaoFei";
            this.toolTip1.SetToolTip(this.memberSearch, resources.GetString("incm_OrderNoOrCardNumShanKeXiaoFei.ToolTip"));
            this.memberSearch.ShanKeSelected += new JalviZo.FormUI.Controls.ShanKeXiaoFeiHandler(this.incm_OrderNoOrCardNumShanKeXiaoFei_ShanKeSelected);
            this.memberSearch.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.incm_OrderNoOrCardNumShanKeXiaoFei_EventMemberSelected);
            // 
            // btnSelectWaiter
            // 
            resources.ApplyResources(this.btnSelectWaiter, "btnSelectWaiter");
            this.btnSelectWaiter.Name = "btnSelectWaiter";
            this.btnSelectWaiter.TabStop = false;
            this.btnSelectWaiter.UseVisualStyleBackColor = true;
            this.btnSelectWaiter.Click += new System.EventHandler(this.btnSelectWaiter_Click);
            // 
            // chkKeepMember
            // 
            resources.ApplyResources(this.chkKeepMember, "chkIfKeepMemberInfo");
            this.chkKeepMember.Name = "chkIfKeepMemberInfo";
            this.chkKeepMember.TabStop = false;
            this.chkKeepMember.UseVisualStyleBackColor = true;
            this.chkKeepMember.CheckedChanged += new System.EventHandler(this.cbKeepMemberInfo_CheckedChanged);
            // 
            // lbBalanceName
            // 
            resources.ApplyResources(this.lbBalanceName, "lbBalanceName");
            this.lbBalanceName.Name = "lbBalanceName";
            // 
            // llbMemberDetail
            // 
            resources.ApplyResources(this.llbMemberDetail, "llbMemberDetail");
            this.llbMemberDetail.Name = "llbMemberDetail";
            this.llbMemberDetail.TabStop = true;
            this.llbMemberDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbMemberDetail_LinkClicked);
            // 
            // lbCountName
            // 
            resources.ApplyResources(this.lbCountName, "lbCountName");
            this.lbCountName.Name = "lbCountName";
            // 
            // lbPointsName
            // 
            resources.ApplyResources(this.lbPointsName, "lbPointsName");
            this.lbPointsName.Name = "lbPointsName";
            // 
            // lbGiftMoneyName
            // 
            resources.ApplyResources(this.lbGiftMoneyName, "lbGiftMoneyName");
            this.lbGiftMoneyName.Name = "lbGiftMoneyName";
            // 
            // lbRebateMoneyName
            // 
            resources.ApplyResources(this.lbRebateMoneyName, "lbRebateMoneyName");
            this.lbRebateMoneyName.Name = "lbRebateMoneyName";
            // 
            // lbMemberMoney
            // 
            resources.ApplyResources(this.lbMemberMoney, "lbMemberMoney");
            this.lbMemberMoney.ForeColor = System.Drawing.Color.Red;
            this.lbMemberMoney.Name = "lbMemberMoney";
            // 
            // lbMemberBalance
            // 
            resources.ApplyResources(this.lbMemberBalance, "lbMemberBalance");
            this.lbMemberBalance.ForeColor = System.Drawing.Color.Red;
            this.lbMemberBalance.Name = "lbMemberBalance";
            // 
            // lbCashGiftName
            // 
            resources.ApplyResources(this.lbCashGiftName, "lbCashGiftName");
            this.lbCashGiftName.ForeColor = System.Drawing.Color.Blue;
            this.lbCashGiftName.Name = "lbCashGiftName";
            // 
            // lbMemberCardName
            // 
            resources.ApplyResources(this.lbMemberCardName, "lbMemberCardName");
            this.lbMemberCardName.Name = "lbMemberCardName";
            // 
            // lbMemberName
            // 
            resources.ApplyResources(this.lbMemberName, "lbMemberName");
            this.lbMemberName.Name = "lbMemberName";
            // 
            // lbMemberInfo1
            // 
            resources.ApplyResources(this.lbMemberInfo1, "lbMemberInfo1");
            this.lbMemberInfo1.Name = "lbMemberInfo1";
            // 
            // lbMemberInfo2
            // 
            resources.ApplyResources(this.lbMemberInfo2, "lbMemberInfo2");
            this.lbMemberInfo2.Name = "lbMemberInfo2";
            // 
            // lbMemberTypeName
            // 
            resources.ApplyResources(this.lbMemberTypeName, "lbMemberTypeName");
            this.lbMemberTypeName.ForeColor = System.Drawing.Color.Red;
            this.lbMemberTypeName.Name = "lbMemberTypeName";
            // 
            // lendButton
            // 
            resources.ApplyResources(this.lendButton, "btnEdit_IsRegistration");
            this.lendButton.BackColor = System.Drawing.Color.Transparent;
            this.lendButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lendButton.Name = "btnEdit_IsRegistration";
            this.lendButton.TabStop = false;
            this.toolTip1.SetToolTip(this.lendButton, resources.GetString("btnEdit_IsRegistration.ToolTip"));
            this.lendButton.UseVisualStyleBackColor = false;
            this.lendButton.Click += new System.EventHandler(this.OnLendMoneyClick);
            // 
            // payButton
            // 
            resources.ApplyResources(this.payButton, "btnSelectMember");
            this.payButton.BackColor = System.Drawing.Color.Transparent;
            this.payButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.payButton.Name = "btnSelectMember";
            this.payButton.TabStop = false;
            this.toolTip1.SetToolTip(this.payButton, resources.GetString("btnSelectMember.ToolTip"));
            this.payButton.UseVisualStyleBackColor = false;
            this.payButton.Click += new System.EventHandler(this.OnPayClick);
            // 
            // contextMenuStripGridView
            // 
            this.contextMenuStripGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.高档ToolStripMenuItem,
            this.手工ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.删除全部ToolStripMenuItem});
            this.contextMenuStripGridView.Name = "contextMenuStripGridView";
            resources.ApplyResources(this.contextMenuStripGridView, "contextMenuStripGridView");
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "调整单价";
            resources.ApplyResources(this.上移ToolStripMenuItem, "上移ToolStripMenuItem");
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.OnGridMenuClick);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "调整数量";
            resources.ApplyResources(this.下移ToolStripMenuItem, "下移ToolStripMenuItem");
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.OnGridMenuClick);
            // 
            // 高档ToolStripMenuItem
            // 
            this.高档ToolStripMenuItem.Name = "调整折扣";
            resources.ApplyResources(this.高档ToolStripMenuItem, "高档ToolStripMenuItem");
            this.高档ToolStripMenuItem.Click += new System.EventHandler(this.OnGridMenuClick);
            // 
            // 手工ToolStripMenuItem
            // 
            this.手工ToolStripMenuItem.Name = "修改折扣金额";
            resources.ApplyResources(this.手工ToolStripMenuItem, "手工ToolStripMenuItem");
            this.手工ToolStripMenuItem.Click += new System.EventHandler(this.OnGridMenuClick);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除";
            resources.ApplyResources(this.删除ToolStripMenuItem, "删除ToolStripMenuItem");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.OnGridMenuClick);
            // 
            // 删除全部ToolStripMenuItem
            // 
            this.删除全部ToolStripMenuItem.Name = "removeProduct";
            resources.ApplyResources(this.删除全部ToolStripMenuItem, "删除全部ToolStripMenuItem");
            this.删除全部ToolStripMenuItem.Click += new System.EventHandler(this.OnGridMenuClick);
            // 
            // gridOrders
            // 
            this.gridOrders.AllowUserToAddRows = false;
            resources.ApplyResources(this.gridOrders, "dgvProductDishes");
            this.gridOrders.BackgroundColor = System.Drawing.Color.White;
            this.gridOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialNumber,
            this.tedtProdDishName,
            this.tProdDishUnit,
            this.tedtProdDishPrice,
            this.tedtProdDishNumber,
            this.tedtProdDishMoney,
            this.tedtProdDishDiscountedPrice,
            this.tedtProdDishMyMoney,
            this.tedtProdDishRemark,
            this.tcboxType,
            this.tedtUnitPriceMethod,
            this.iSpecial});
            this.gridOrders.MultiSelect = false;
            this.gridOrders.Name = "dgvProductDishes";
            this.gridOrders.RowHeadersVisible = false;
            this.gridOrders.RowTemplate.Height = 23;
            this.gridOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOrders.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvConsume_CellBeginEdit);
            this.gridOrders.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConsume_CellClick);
            this.gridOrders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConsume_CellDoubleClick);
            this.gridOrders.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConsume_CellEndEdit);
            this.gridOrders.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvConsume_CellMouseClick);
            this.gridOrders.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvConsume_EditingControlShowing);
            // 
            // serialNumber
            // 
            resources.ApplyResources(this.serialNumber, "serialNumber");
            this.serialNumber.Name = "Guid";
            // 
            // tedtProdDishName
            // 
            this.tedtProdDishName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.tedtProdDishName, "tedtProdDishName");
            this.tedtProdDishName.Name = "ValidDis";
            // 
            // tProdDishUnit
            // 
            resources.ApplyResources(this.tProdDishUnit, "tProdDishUnit");
            this.tProdDishUnit.Name = "tProdDishUnit";
            this.tProdDishUnit.ReadOnly = true;
            // 
            // tedtProdDishPrice
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tedtProdDishPrice.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.tedtProdDishPrice, "tedtProdDishPrice");
            this.tedtProdDishPrice.Name = "tedtProdDishPrice";
            // 
            // tedtProdDishNumber
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tedtProdDishNumber.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.tedtProdDishNumber, "tedtProdDishNumber");
            this.tedtProdDishNumber.Name = "tedtProdDishNumber";
            this.tedtProdDishNumber.ReadOnly = true;
            // 
            // tedtProdDishMoney
            // 
            this.tedtProdDishMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.tedtProdDishMoney, "tedtProdDishMoney");
            this.tedtProdDishMoney.Name = "tedtProdDishMoney";
            // 
            // tedtProdDishDiscountedPrice
            // 
            this.tedtProdDishDiscountedPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Red;
            this.tedtProdDishDiscountedPrice.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.tedtProdDishDiscountedPrice, "tedtProdDishDiscountedPrice");
            this.tedtProdDishDiscountedPrice.Name = "Number";
            // 
            // tedtProdDishMyMoney
            // 
            this.tedtProdDishMyMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tedtProdDishMyMoney.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.tedtProdDishMyMoney, "tedtProdDishMyMoney");
            this.tedtProdDishMyMoney.Name = "tedtProdDishMyMoney";
            // 
            // tedtProdDishRemark
            // 
            this.tedtProdDishRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tedtProdDishRemark.DefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.tedtProdDishRemark, "tedtProdDishRemark");
            this.tedtProdDishRemark.Name = "tedtProdDishRemark";
            // 
            // tcboxType
            // 
            this.tcboxType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tcboxType.DefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.tcboxType, "tcboxType");
            this.tcboxType.Name = "tcboxType";
            // 
            // tedtUnitPriceMethod
            // 
            this.tedtUnitPriceMethod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tedtUnitPriceMethod.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.tedtUnitPriceMethod, "tedtUnitPriceMethod");
            this.tedtUnitPriceMethod.Name = "tedtUnitPriceMethod";
            // 
            // iSpecial
            // 
            resources.ApplyResources(this.iSpecial, "iSpecial");
            this.iSpecial.Name = "iSpecial";
            // 
            // grbConsumeSum
            // 
            resources.ApplyResources(this.grbConsumeSum, "grbConsumeSum");
            this.grbConsumeSum.BackColor = System.Drawing.Color.Transparent;
            this.grbConsumeSum.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.grbConsumeSum.Controls.Add(this.lblDoSend);
            this.grbConsumeSum.Name = "grbConsumeSum";
            this.grbConsumeSum.TabStop = false;
            // 
            // lblDoSend
            // 
            resources.ApplyResources(this.lblDoSend, "lblDoSend");
            this.lblDoSend.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDoSend.Name = "lblDoSend";
            // 
            // groupBoxCorrect
            // 
            resources.ApplyResources(this.groupBoxCorrect, "groupBoxCorrect");
            this.groupBoxCorrect.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCorrect.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.groupBoxCorrect.Controls.Add(this.lblTimeHistory);
            this.groupBoxCorrect.Controls.Add(this.treeViewTimeHistory);
            this.groupBoxCorrect.Controls.Add(this.txtSearchTimeHistory);
            this.groupBoxCorrect.Controls.Add(this.btnSearchTimeHistory);
            this.groupBoxCorrect.Name = "groupBoxCorrect";
            this.groupBoxCorrect.TabStop = false;
            // 
            // lblTimeHistory
            // 
            resources.ApplyResources(this.lblTimeHistory, "lblTimeHistory");
            this.lblTimeHistory.BackColor = System.Drawing.Color.White;
            this.lblTimeHistory.Name = "lblTimeHistory";
            // 
            // treeViewTimeHistory
            // 
            resources.ApplyResources(this.treeViewTimeHistory, "treeViewTimeHistory");
            this.treeViewTimeHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewTimeHistory.Name = "treeViewTimeHistory";
            this.treeViewTimeHistory.TabStop = false;
            this.treeViewTimeHistory.DoubleClick += new System.EventHandler(this.treeViewTimeHistory_DoubleClick);
            // 
            // txtSearchTimeHistory
            // 
            this.txtSearchTimeHistory.CausesValidation = false;
            resources.ApplyResources(this.txtSearchTimeHistory, "txtSearchTimeHistory");
            this.txtSearchTimeHistory.ForeColor = System.Drawing.Color.Black;
            this.txtSearchTimeHistory.Name = "txtSearchTimeHistory";
            this.txtSearchTimeHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchTimeHistory_KeyDown);
            this.txtSearchTimeHistory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TestNumber);
            // 
            // btnSearchTimeHistory
            // 
            this.btnSearchTimeHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchTimeHistory.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnSearchTimeHistory, "btnSearchTimeHistory");
            this.btnSearchTimeHistory.Name = "btnSearchTimeHistory";
            this.btnSearchTimeHistory.TabStop = false;
            this.btnSearchTimeHistory.UseVisualStyleBackColor = false;
            this.btnSearchTimeHistory.Click += new System.EventHandler(this.btnSearchTimeHistory_Click);
            // 
            // grbConsume
            // 
            resources.ApplyResources(this.grbConsume, "grbConsume");
            this.grbConsume.BackColor = System.Drawing.Color.Transparent;
            this.grbConsume.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.grbConsume.Controls.Add(this.lblPoints);
            this.grbConsume.Controls.Add(this.label4);
            this.grbConsume.Controls.Add(this.lblDiscount);
            this.grbConsume.Controls.Add(this.label3);
            this.grbConsume.Controls.Add(this.lblChangeAmount);
            this.grbConsume.Controls.Add(this.label2);
            this.grbConsume.Controls.Add(this.lblPaidAmount);
            this.grbConsume.Controls.Add(this.label1);
            this.grbConsume.Controls.Add(this.lblPayableTotal);
            this.grbConsume.Controls.Add(this.label17);
            this.grbConsume.Name = "grbConsume";
            this.grbConsume.TabStop = false;
            // 
            // lblPoints
            // 
            resources.ApplyResources(this.lblPoints, "lblPoints");
            this.lblPoints.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPoints.Name = "lblPoints";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblDiscount
            // 
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.Name = "lblDiscount";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblChangeAmount
            // 
            resources.ApplyResources(this.lblChangeAmount, "lblChangeAmount");
            this.lblChangeAmount.Name = "lblChangeAmount";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblPaidAmount
            // 
            resources.ApplyResources(this.lblPaidAmount, "lblPaidAmount");
            this.lblPaidAmount.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.TextChanged += new System.EventHandler(this.lblPaidAmount_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblPayableTotal
            // 
            resources.ApplyResources(this.lblPayableTotal, "lblPayableTotal");
            this.lblPayableTotal.Name = "lblPayableTotal";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // btnMemberVerify
            // 
            resources.ApplyResources(this.btnMemberVerify, "btnMemberVerify");
            this.btnMemberVerify.BackColor = System.Drawing.Color.Transparent;
            this.btnMemberVerify.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMemberVerify.Name = "btnMemberVerify";
            this.btnMemberVerify.TabStop = false;
            this.btnMemberVerify.UseVisualStyleBackColor = false;
            this.btnMemberVerify.Click += new System.EventHandler(this.OnMemberVerifyClick);
            // 
            // chkWxSaoMa
            // 
            resources.ApplyResources(this.chkWxSaoMa, "chkWxSaoMa");
            this.chkWxSaoMa.BackColor = System.Drawing.Color.Transparent;
            this.chkWxSaoMa.Name = "chkWxSaoMa";
            this.chkWxSaoMa.UseVisualStyleBackColor = false;
            // 
            // grbSummary
            // 
            resources.ApplyResources(this.grbSummary, "grbSummary");
            this.grbSummary.BackColor = System.Drawing.Color.Transparent;
            this.grbSummary.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.grbSummary.Controls.Add(this.label11);
            this.grbSummary.Controls.Add(this.lblSummaryPaid);
            this.grbSummary.Controls.Add(this.lblSummaryDiscount);
            this.grbSummary.Controls.Add(this.lblSummaryPoints);
            this.grbSummary.Controls.Add(this.lblSummaryTotal);
            this.grbSummary.Controls.Add(this.txtSummaryInput);
            this.grbSummary.Controls.Add(this.label5);
            this.grbSummary.Controls.Add(this.label6);
            this.grbSummary.Controls.Add(this.label8);
            this.grbSummary.Controls.Add(this.label10);
            this.grbSummary.Name = "grbSummary";
            this.grbSummary.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // lblSummaryPaid
            // 
            resources.ApplyResources(this.lblSummaryPaid, "lblSummaryPaid");
            this.lblSummaryPaid.Name = "lblSummaryPaid";
            // 
            // lblSummaryDiscount
            // 
            resources.ApplyResources(this.lblSummaryDiscount, "lblSummaryDiscount");
            this.lblSummaryDiscount.Name = "lblSummaryDiscount";
            // 
            // lblSummaryPoints
            // 
            resources.ApplyResources(this.lblSummaryPoints, "lblSummaryPoints");
            this.lblSummaryPoints.ForeColor = System.Drawing.Color.Red;
            this.lblSummaryPoints.Name = "lblSummaryPoints";
            // 
            // lblSummaryTotal
            // 
            resources.ApplyResources(this.lblSummaryTotal, "lblSummaryTotal");
            this.lblSummaryTotal.Name = "lblSummaryTotal";
            // 
            // txtSummaryInput
            // 
            resources.ApplyResources(this.txtSummaryInput, "txtSummaryInput");
            this.txtSummaryInput.Name = "txtSummaryInput";
            this.txtSummaryInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownEnter);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(117)))), ((int)(((byte)(170)))));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // btnSelectProductDishes
            // 
            this.btnSelectProductDishes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(117)))), ((int)(((byte)(170)))));
            this.btnSelectProductDishes.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnSelectProductDishes, "btnSelectProductDishes");
            this.btnSelectProductDishes.Name = "btnSelectProductDishes";
            this.btnSelectProductDishes.TabStop = false;
            this.btnSelectProductDishes.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // lblProdDishCount
            // 
            resources.ApplyResources(this.lblProdDishCount, "lblProdDishCount");
            this.lblProdDishCount.ForeColor = System.Drawing.Color.Black;
            this.lblProdDishCount.Name = "lblProdDishCount";
            // 
            // lblProdDishName
            // 
            resources.ApplyResources(this.lblProdDishName, "lblProdDishName");
            this.lblProdDishName.ForeColor = System.Drawing.Color.Black;
            this.lblProdDishName.Name = "lblProdDishName";
            // 
            // mtbMoney1
            // 
            resources.ApplyResources(this.mtbMoney1, "mtbMoney1");
            this.mtbMoney1.Name = "mtbMoney1";
            // 
            // mtbMoney2
            // 
            resources.ApplyResources(this.mtbMoney2, "mtbMoney2");
            this.mtbMoney2.Name = "mtbMoney2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // remarkTextBox
            // 
            resources.ApplyResources(this.remarkTextBox, "textBoxProdDishesNumber");
            this.remarkTextBox.Name = "textBoxProdDishesNumber";
            this.remarkTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TestNumber);
            // 
            // lbHandAdd
            // 
            resources.ApplyResources(this.lbHandAdd, "lbHandAdd");
            this.lbHandAdd.BackColor = System.Drawing.Color.White;
            this.lbHandAdd.Name = "lbHandAdd";
            // 
            // lblProdDishMoney1
            // 
            resources.ApplyResources(this.lblProdDishMoney1, "lblProdDishMoney1");
            this.lblProdDishMoney1.BackColor = System.Drawing.Color.Transparent;
            this.lblProdDishMoney1.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblProdDishMoney1.Name = "lblProdDishMoney1";
            // 
            // lblProdDishMoney2
            // 
            resources.ApplyResources(this.lblProdDishMoney2, "lblProdDishMoney2");
            this.lblProdDishMoney2.BackColor = System.Drawing.Color.Transparent;
            this.lblProdDishMoney2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblProdDishMoney2.Name = "lblProdDishMoney2";
            // 
            // cmbStaffSecond
            // 
            this.cmbStaffSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaffSecond.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStaffSecond, "cmbStaffSecond");
            this.cmbStaffSecond.Name = "cmbStaffSecond";
            this.cmbStaffSecond.SelectedIndexChanged += new System.EventHandler(this.cmbStaffSecond_SelectedIndexChanged);
            // 
            // lblStaffSecond
            // 
            resources.ApplyResources(this.lblStaffSecond, "lblStaffSecond");
            this.lblStaffSecond.Name = "lblStaffSecond";
            // 
            // lblStaffThird
            // 
            resources.ApplyResources(this.lblStaffThird, "lblStaffThird");
            this.lblStaffThird.Name = "lblStaffThird";
            // 
            // cmbStaffThird
            // 
            this.cmbStaffThird.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaffThird.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStaffThird, "cmbStaffThird");
            this.cmbStaffThird.Name = "cmbStaffThird";
            this.cmbStaffThird.SelectedIndexChanged += new System.EventHandler(this.cmbStaffThird_SelectedIndexChanged);
            // 
            // cmbStaffFirst
            // 
            this.cmbStaffFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaffFirst.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStaffFirst, "cmbStaffFirst");
            this.cmbStaffFirst.Name = "cmbStaffFirst";
            this.cmbStaffFirst.SelectedIndexChanged += new System.EventHandler(this.cmbStaffFirst_SelectedIndexChanged);
            // 
            // lblStaffFirst
            // 
            resources.ApplyResources(this.lblStaffFirst, "lblStaffFirst");
            this.lblStaffFirst.Name = "lblStaffFirst";
            // 
            // grbStaff
            // 
            resources.ApplyResources(this.grbStaff, "grbStaff");
            this.grbStaff.BackColor = System.Drawing.Color.Transparent;
            this.grbStaff.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.grbStaff.Controls.Add(this.lblStaffFirst);
            this.grbStaff.Controls.Add(this.cmbStaffFirst);
            this.grbStaff.Controls.Add(this.cmbStaffThird);
            this.grbStaff.Controls.Add(this.lblStaffThird);
            this.grbStaff.Controls.Add(this.lblStaffSecond);
            this.grbStaff.Controls.Add(this.cmbStaffSecond);
            this.grbStaff.Name = "grbStaff";
            this.grbStaff.TabStop = false;
            // 
            // chkSendSms
            // 
            resources.ApplyResources(this.chkSendSms, "chkSendSms");
            this.chkSendSms.BackColor = System.Drawing.Color.Transparent;
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.UseVisualStyleBackColor = false;
            // 
            // FormMessageManager
            // 
            this.FormMessageManager.Enabled = true;
            this.FormMessageManager.Interval = 1000;
            this.FormMessageManager.Tick += new System.EventHandler(this.FormMessageManager_Tick);
            // 
            // MyDirectoryEntry
            // 
            this.MyDirectoryEntry.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.MyDirectoryEntry.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.MyDirectoryEntry.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // ConsumeProduct
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.grbStaff);
            this.Controls.Add(this.lblProdDishMoney2);
            this.Controls.Add(this.gridOrders);
            this.Controls.Add(this.lblProdDishMoney1);
            this.Controls.Add(this.lbHandAdd);
            this.Controls.Add(this.remarkTextBox);
            this.Controls.Add(this.grbConsumeSum);
            this.Controls.Add(this.groupBoxCorrect);
            this.Controls.Add(this.grbConsume);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grbMemberInfo);
            this.Controls.Add(this.payButton);
            this.Controls.Add(this.lendButton);
            this.Controls.Add(this.btnMemberVerify);
            this.Controls.Add(this.chkWxSaoMa);
            this.Controls.Add(this.grbSummary);
            this.MinimizeBox = false;
            this.Name = "ConsumeProduct";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.ConsumeExpense_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.ConsumeExpense_Load);
            this.Controls.SetChildIndex(this.grbSummary, 0);
            this.Controls.SetChildIndex(this.chkWxSaoMa, 0);
            this.Controls.SetChildIndex(this.btnMemberVerify, 0);
            this.Controls.SetChildIndex(this.lendButton, 0);
            this.Controls.SetChildIndex(this.payButton, 0);
            this.Controls.SetChildIndex(this.grbMemberInfo, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.grbConsume, 0);
            this.Controls.SetChildIndex(this.groupBoxCorrect, 0);
            this.Controls.SetChildIndex(this.grbConsumeSum, 0);
            this.Controls.SetChildIndex(this.remarkTextBox, 0);
            this.Controls.SetChildIndex(this.lbHandAdd, 0);
            this.Controls.SetChildIndex(this.lblProdDishMoney1, 0);
            this.Controls.SetChildIndex(this.gridOrders, 0);
            this.Controls.SetChildIndex(this.lblProdDishMoney2, 0);
            this.Controls.SetChildIndex(this.grbStaff, 0);
            this.Controls.SetChildIndex(this.chkSendSms, 0);
            this.grbMemberInfo.ResumeLayout(false);
            this.grbMemberInfo.PerformLayout();
            this.contextMenuStripGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            this.grbConsumeSum.ResumeLayout(false);
            this.grbConsumeSum.PerformLayout();
            this.groupBoxCorrect.ResumeLayout(false);
            this.groupBoxCorrect.PerformLayout();
            this.grbConsume.ResumeLayout(false);
            this.grbConsume.PerformLayout();
            this.grbSummary.ResumeLayout(false);
            this.grbSummary.PerformLayout();
            this.grbStaff.ResumeLayout(false);
            this.grbStaff.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region 字段
        private INTGroupBox grbMemberInfo;
        private INTButton btnSelectedMemberInfo;
        /// <summary>
        /// ShanKeSelected and EventMemberSelected are separate events with separate handlers.
        /// </summary>
        private INTSearchMember memberSearch;
        private INTButton btnSelectWaiter;
        private CheckBox chkKeepMember;
        private Label lbBalanceName;
        private LinkLabel llbMemberDetail;
        private Label lbCountName;
        private Label lbPointsName;
        private Label lbGiftMoneyName;
        private Label lbRebateMoneyName;
        private Label lbMemberMoney;
        private Label lbMemberBalance;
        private Label lbCashGiftName;
        private Label lbMemberCardName;
        private Label lbMemberName;
        private Label lbMemberInfo1;
        private Label lbMemberInfo2;
        private Label lbMemberTypeName;
        private ToolTip toolTip1;
        /// <summary>
        /// The lend button loads its resources under "btnEdit_IsRegistration" and is wired to
        /// OnLendMoneyClick.
        /// </summary>
        private INTButton lendButton;
        /// <summary>
        /// The pay button loads its resources under the key "btnSelectMember" and is wired to
        /// OnPayClick.
        /// </summary>
        private INTButton payButton;
        private INTContextMenuStrip contextMenuStripGridView;
        /// <summary>
        /// All six menu items share OnGridMenuClick, so that handler has to tell them apart by
        /// sender.
        /// </summary>
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripMenuItem 高档ToolStripMenuItem;
        private ToolStripMenuItem 手工ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 删除全部ToolStripMenuItem;
        /// <summary>
        /// The Columns.AddRange order fixes the column indices, and both AllowUserToAddRows false
        /// and MultiSelect false are set here. Reordering the columns shifts any index-based cell
        /// access.
        /// </summary>
        private DataGridView gridOrders;
        private DataGridViewTextBoxColumn serialNumber;
        private DataGridViewTextBoxColumn tedtProdDishName;
        private DataGridViewTextBoxColumn tProdDishUnit;
        private DataGridViewTextBoxColumn tedtProdDishPrice;
        private DataGridViewTextBoxColumn tedtProdDishNumber;
        private DataGridViewTextBoxColumn tedtProdDishMoney;
        private DataGridViewTextBoxColumn tedtProdDishDiscountedPrice;
        private DataGridViewTextBoxColumn tedtProdDishMyMoney;
        private DataGridViewTextBoxColumn tedtProdDishRemark;
        private DataGridViewTextBoxColumn tcboxType;
        private DataGridViewTextBoxColumn tedtUnitPriceMethod;
        private DataGridViewTextBoxColumn iSpecial;
        private INTGroupBox grbConsumeSum;
        private Label lblDoSend;
        private INTGroupBox groupBoxCorrect;
        private Label lblTimeHistory;
        private TreeView treeViewTimeHistory;
        private TextBox txtSearchTimeHistory;
        private INTButton btnSearchTimeHistory;
        private INTGroupBox grbConsume;
        private Label lblPoints;
        private Label label4;
        private Label lblDiscount;
        private Label label3;
        private Label lblChangeAmount;
        private Label label2;
        private Label lblPaidAmount;
        private Label label1;
        private Label lblPayableTotal;
        private Label label17;
        /// <summary>
        /// btnClose and btnCancel both run OnCancelClick.
        /// </summary>
        private INTButton btnClose;
        private INTButton btnMemberVerify;
        private CheckBox chkWxSaoMa;
        private INTGroupBox grbSummary;
        private Label label11;
        private Label lblSummaryPaid;
        private Label lblSummaryDiscount;
        private Label lblSummaryPoints;
        private Label lblSummaryTotal;
        private TextBox txtSummaryInput;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label label10;
        private INTButton btnCancel;
        private INTButton btnSelectProductDishes;
        private Label label18;
        private Label lblProdDishCount;
        private Label lblProdDishName;
        private INTMoneyTextBox mtbMoney1;
        private INTMoneyTextBox mtbMoney2;
        private Label label9;
        private Label label12;
        private Label label13;
        private Label label16;
        private Label label15;
        /// <summary>
        /// This text box uses the "textBoxProdDishesNumber" resources and the TestNumber key
        /// filter, the same filter as txtSearchTimeHistory.
        /// </summary>
        private TextBox remarkTextBox;
        private Label lbHandAdd;
        private Label lblProdDishMoney1;
        private Label lblProdDishMoney2;
        private ComboBox cmbStaffSecond;
        private Label lblStaffSecond;
        private Label lblStaffThird;
        private ComboBox cmbStaffThird;
        private ComboBox cmbStaffFirst;
        private Label lblStaffFirst;
        private INTGroupBox grbStaff;
        private CheckBox chkSendSms;
        /// <summary>
        /// This timer is enabled in the designer, so FormMessageManager_Tick fires every 1000 ms
        /// from construction, even before Load runs.
        /// </summary>
        private Timer FormMessageManager;
        private System.DirectoryServices.DirectorySearcher MyDirectoryEntry;
        private Label lblSummaryCount;
        private Label lblSummaryGift;
        private Label lblChangeDue;
        private TextBox txtCashAmount;
        private TextBox txtCardAmount;
        private TextBox txtVoucherAmount;
        private TextBox txtOtherAmount;
        private Label ALabel63;
        #endregion
    }
}
