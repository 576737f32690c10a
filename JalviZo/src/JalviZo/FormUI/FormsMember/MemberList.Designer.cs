namespace JalviZo.FormUI.FormsMember
{
    partial class MemberList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.memberTree = new System.Windows.Forms.TreeView();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.levelCombo = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.stateCombo = new System.Windows.Forms.ComboBox();
            this.lblMoney = new System.Windows.Forms.Label();
            this.moneyOperatorCombo = new System.Windows.Forms.ComboBox();
            this.moneyBox = new System.Windows.Forms.TextBox();
            this.lblTotalMoney = new System.Windows.Forms.Label();
            this.totalMoneyOperatorCombo = new System.Windows.Forms.ComboBox();
            this.totalMoneyBox = new System.Windows.Forms.TextBox();
            this.lblPoint = new System.Windows.Forms.Label();
            this.pointOperatorCombo = new System.Windows.Forms.ComboBox();
            this.pointBox = new System.Windows.Forms.TextBox();
            this.lblField = new System.Windows.Forms.Label();
            this.fieldCombo = new System.Windows.Forms.ComboBox();
            this.fieldValueBox = new System.Windows.Forms.TextBox();
            this.lblCustomField = new System.Windows.Forms.Label();
            this.customFieldCombo = new System.Windows.Forms.ComboBox();
            this.customFieldValueBox = new System.Windows.Forms.TextBox();
            this.searchButton = new JalviZo.Skin.Control.INTButton();
            this.resetButton = new JalviZo.Skin.Control.INTButton();
            this.lblCardSearch = new System.Windows.Forms.Label();
            this.cardSearch = new JalviZo.FormUI.Controls.INTSearchMember();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pager = new JalviZo.FormUI.Controls.Pager();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.totalCountLabel = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.totalAmountLabel = new System.Windows.Forms.Label();
            this.memberGrid = new System.Windows.Forms.DataGridView();
            this._Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsMemberList = new JalviZo.Skin.Control.INTContextMenuStrip();
            this._tsmiLookinfo = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiModifyPwd = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiAddScore = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiWithdraw = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiRenew = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiLoss = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiStay = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiCancelCard = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiChangeCard = new System.Windows.Forms.ToolStripMenuItem();
            this._tsMItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiConsume = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiRecharge = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiConsumeRecord = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiSMS = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiSMSAll = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiEmail = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiEmailAll = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilter.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memberGrid)).BeginInit();
            this.cmsMemberList.SuspendLayout();
            this.SuspendLayout();
            // 
            // memberTree
            // 
            this.memberTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.memberTree.HideSelection = false;
            this.memberTree.Name = "memberTree";
            this.memberTree.Width = 170;
            this.memberTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnMemberTreeAfterSelect);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.lblName);
            this.panelFilter.Controls.Add(this.nameBox);
            this.panelFilter.Controls.Add(this.lblLevel);
            this.panelFilter.Controls.Add(this.levelCombo);
            this.panelFilter.Controls.Add(this.lblState);
            this.panelFilter.Controls.Add(this.stateCombo);
            this.panelFilter.Controls.Add(this.lblMoney);
            this.panelFilter.Controls.Add(this.moneyOperatorCombo);
            this.panelFilter.Controls.Add(this.moneyBox);
            this.panelFilter.Controls.Add(this.lblTotalMoney);
            this.panelFilter.Controls.Add(this.totalMoneyOperatorCombo);
            this.panelFilter.Controls.Add(this.totalMoneyBox);
            this.panelFilter.Controls.Add(this.lblPoint);
            this.panelFilter.Controls.Add(this.pointOperatorCombo);
            this.panelFilter.Controls.Add(this.pointBox);
            this.panelFilter.Controls.Add(this.lblField);
            this.panelFilter.Controls.Add(this.fieldCombo);
            this.panelFilter.Controls.Add(this.fieldValueBox);
            this.panelFilter.Controls.Add(this.lblCustomField);
            this.panelFilter.Controls.Add(this.customFieldCombo);
            this.panelFilter.Controls.Add(this.customFieldValueBox);
            this.panelFilter.Controls.Add(this.searchButton);
            this.panelFilter.Controls.Add(this.resetButton);
            this.panelFilter.Controls.Add(this.lblCardSearch);
            this.panelFilter.Controls.Add(this.cardSearch);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Height = 106;
            this.panelFilter.Name = "panelFilter";
            // 
            // row 1: card number, level, state, stored value, total stored value
            // 
            this.lblName.Location = new System.Drawing.Point(8, 12);
            this.lblName.Size = new System.Drawing.Size(40, 20);
            this.lblName.Name = "lblName";
            this.lblName.Text = "卡号";
            this.nameBox.Location = new System.Drawing.Point(50, 9);
            this.nameBox.Size = new System.Drawing.Size(110, 23);
            this.nameBox.Name = "nameBox";
            this.lblLevel.Location = new System.Drawing.Point(170, 12);
            this.lblLevel.Size = new System.Drawing.Size(40, 20);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Text = "等级";
            this.levelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.levelCombo.Location = new System.Drawing.Point(212, 9);
            this.levelCombo.Size = new System.Drawing.Size(110, 23);
            this.levelCombo.Name = "levelCombo";
            this.lblState.Location = new System.Drawing.Point(332, 12);
            this.lblState.Size = new System.Drawing.Size(40, 20);
            this.lblState.Name = "lblState";
            this.lblState.Text = "状态";
            this.stateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stateCombo.Location = new System.Drawing.Point(374, 9);
            this.stateCombo.Size = new System.Drawing.Size(80, 23);
            this.stateCombo.Name = "stateCombo";
            this.lblMoney.Location = new System.Drawing.Point(464, 12);
            this.lblMoney.Size = new System.Drawing.Size(40, 20);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "储值";
            this.moneyOperatorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.moneyOperatorCombo.Items.AddRange(new object[] { ">", ">=", "=", "<", "<=" });
            this.moneyOperatorCombo.Location = new System.Drawing.Point(506, 9);
            this.moneyOperatorCombo.Size = new System.Drawing.Size(48, 23);
            this.moneyOperatorCombo.Name = "moneyOperatorCombo";
            this.moneyBox.Location = new System.Drawing.Point(558, 9);
            this.moneyBox.Size = new System.Drawing.Size(70, 23);
            this.moneyBox.Name = "moneyBox";
            this.lblTotalMoney.Location = new System.Drawing.Point(638, 12);
            this.lblTotalMoney.Size = new System.Drawing.Size(64, 20);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Text = "累计储值";
            this.totalMoneyOperatorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.totalMoneyOperatorCombo.Items.AddRange(new object[] { ">", ">=", "=", "<", "<=" });
            this.totalMoneyOperatorCombo.Location = new System.Drawing.Point(704, 9);
            this.totalMoneyOperatorCombo.Size = new System.Drawing.Size(48, 23);
            this.totalMoneyOperatorCombo.Name = "totalMoneyOperatorCombo";
            this.totalMoneyBox.Location = new System.Drawing.Point(756, 9);
            this.totalMoneyBox.Size = new System.Drawing.Size(70, 23);
            this.totalMoneyBox.Name = "totalMoneyBox";
            // 
            // row 2: points, field search, second field search, buttons
            // 
            this.lblPoint.Location = new System.Drawing.Point(8, 46);
            this.lblPoint.Size = new System.Drawing.Size(40, 20);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Text = "积分";
            this.pointOperatorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pointOperatorCombo.Items.AddRange(new object[] { ">", ">=", "=", "<", "<=" });
            this.pointOperatorCombo.Location = new System.Drawing.Point(50, 43);
            this.pointOperatorCombo.Size = new System.Drawing.Size(48, 23);
            this.pointOperatorCombo.Name = "pointOperatorCombo";
            this.pointBox.Location = new System.Drawing.Point(102, 43);
            this.pointBox.Size = new System.Drawing.Size(58, 23);
            this.pointBox.Name = "pointBox";
            this.lblField.Location = new System.Drawing.Point(170, 46);
            this.lblField.Size = new System.Drawing.Size(40, 20);
            this.lblField.Name = "lblField";
            this.lblField.Text = "字段";
            this.fieldCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fieldCombo.Location = new System.Drawing.Point(212, 43);
            this.fieldCombo.Size = new System.Drawing.Size(110, 23);
            this.fieldCombo.Name = "fieldCombo";
            this.fieldValueBox.Location = new System.Drawing.Point(326, 43);
            this.fieldValueBox.Size = new System.Drawing.Size(128, 23);
            this.fieldValueBox.Name = "fieldValueBox";
            this.lblCustomField.Location = new System.Drawing.Point(464, 46);
            this.lblCustomField.Size = new System.Drawing.Size(40, 20);
            this.lblCustomField.Name = "lblCustomField";
            this.lblCustomField.Text = "日期";
            this.customFieldCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customFieldCombo.Location = new System.Drawing.Point(506, 43);
            this.customFieldCombo.Size = new System.Drawing.Size(110, 23);
            this.customFieldCombo.Name = "customFieldCombo";
            this.customFieldValueBox.Location = new System.Drawing.Point(620, 43);
            this.customFieldValueBox.Size = new System.Drawing.Size(120, 23);
            this.customFieldValueBox.Name = "customFieldValueBox";
            this.searchButton.Location = new System.Drawing.Point(750, 41);
            this.searchButton.Size = new System.Drawing.Size(76, 27);
            this.searchButton.Name = "searchButton";
            this.searchButton.Text = "查询";
            this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
            this.resetButton.Location = new System.Drawing.Point(832, 41);
            this.resetButton.Size = new System.Drawing.Size(76, 27);
            this.resetButton.Name = "resetButton";
            this.resetButton.Text = "清空";
            this.resetButton.Click += new System.EventHandler(this.OnResetFiltersClick);
            // 
            // row 3: open one card by its number (card reader or typed, Enter)
            // 
            this.lblCardSearch.Location = new System.Drawing.Point(8, 78);
            this.lblCardSearch.Size = new System.Drawing.Size(40, 20);
            this.lblCardSearch.Name = "lblCardSearch";
            this.lblCardSearch.Text = "读卡";
            this.cardSearch.IsSmallControl = true;
            this.cardSearch.Location = new System.Drawing.Point(50, 75);
            this.cardSearch.Size = new System.Drawing.Size(272, 23);
            this.cardSearch.Name = "cardSearch";
            this.cardSearch.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.OnCardSelected);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pager);
            this.panelBottom.Controls.Add(this.lblTotalCount);
            this.panelBottom.Controls.Add(this.totalCountLabel);
            this.panelBottom.Controls.Add(this.lblTotalAmount);
            this.panelBottom.Controls.Add(this.totalAmountLabel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Height = 34;
            this.panelBottom.Name = "panelBottom";
            this.pager.Location = new System.Drawing.Point(4, 3);
            this.pager.Size = new System.Drawing.Size(560, 28);
            this.pager.Name = "pager";
            this.pager.PageSize = 20;
            this.pager.PageChanged += new JalviZo.FormUI.Controls.EventPagingHandler(this.OnPageChanged);
            this.lblTotalCount.Location = new System.Drawing.Point(580, 9);
            this.lblTotalCount.Size = new System.Drawing.Size(70, 20);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Text = "积分合计：";
            this.totalCountLabel.Location = new System.Drawing.Point(652, 9);
            this.totalCountLabel.Size = new System.Drawing.Size(90, 20);
            this.totalCountLabel.Name = "totalCountLabel";
            this.totalCountLabel.Text = "0";
            this.lblTotalAmount.Location = new System.Drawing.Point(750, 9);
            this.lblTotalAmount.Size = new System.Drawing.Size(70, 20);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Text = "余额合计：";
            this.totalAmountLabel.Location = new System.Drawing.Point(822, 9);
            this.totalAmountLabel.Size = new System.Drawing.Size(120, 20);
            this.totalAmountLabel.Name = "totalAmountLabel";
            this.totalAmountLabel.Text = "0";
            // 
            // memberGrid
            // 
            this.memberGrid.AllowUserToAddRows = false;
            this.memberGrid.AllowUserToDeleteRows = false;
            this.memberGrid.AutoGenerateColumns = false;
            this.memberGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.memberGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Select});
            this.memberGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memberGrid.MultiSelect = false;
            this.memberGrid.Name = "memberGrid";
            this.memberGrid.RowHeadersVisible = false;
            this.memberGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.memberGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellDoubleClick);
            this.memberGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridCellMouseDown);
            this.memberGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnGridCellFormatting);
            // 
            // _Select
            // 
            this._Select.HeaderText = "选择";
            this._Select.Name = "_Select";
            this._Select.Width = 40;
            // 
            // cmsMemberList
            // 
            this.cmsMemberList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsmiLookinfo,
            this._tsmiModifyPwd,
            this._tsmiAddScore,
            this._tsmiDeposit,
            this._tsmiWithdraw,
            this._tsmiRenew,
            this._tsmiLoss,
            this._tsmiStay,
            this._tsmiCancelCard,
            this._tsmiChangeCard,
            this._tsMItemClear,
            this._tsmiConsume,
            this._tsmiRecharge,
            this._tsmiConsumeRecord,
            this._tsmiSMS,
            this._tsmiSMSAll,
            this._tsmiEmail,
            this._tsmiEmailAll});
            this.cmsMemberList.Name = "cmsMemberList";
            this._tsmiLookinfo.Name = "_tsmiLookinfo";
            this._tsmiLookinfo.Text = "查看/修改资料";
            this._tsmiLookinfo.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiModifyPwd.Name = "_tsmiModifyPwd";
            this._tsmiModifyPwd.Text = "修改密码";
            this._tsmiModifyPwd.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiAddScore.Name = "_tsmiAddScore";
            this._tsmiAddScore.Text = "删除会员";
            this._tsmiAddScore.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiDeposit.Name = "_tsmiDeposit";
            this._tsmiDeposit.Text = "储值充值";
            this._tsmiDeposit.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiWithdraw.Name = "_tsmiWithdraw";
            this._tsmiWithdraw.Text = "计次充值";
            this._tsmiWithdraw.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiRenew.Name = "_tsmiRenew";
            this._tsmiRenew.Text = "会员续期";
            this._tsmiRenew.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiLoss.Name = "_tsmiLoss";
            this._tsmiLoss.Text = "挂失/解挂";
            this._tsmiLoss.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiStay.Name = "_tsmiStay";
            this._tsmiStay.Text = "停用/启用";
            this._tsmiStay.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiCancelCard.Name = "_tsmiCancelCard";
            this._tsmiCancelCard.Text = "会员退卡";
            this._tsmiCancelCard.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiChangeCard.Name = "_tsmiChangeCard";
            this._tsmiChangeCard.Text = "会员换卡";
            this._tsmiChangeCard.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsMItemClear.Name = "_tsMItemClear";
            this._tsMItemClear.Text = "密码清零";
            this._tsMItemClear.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiConsume.Name = "_tsmiConsume";
            this._tsmiConsume.Text = "会员消费";
            this._tsmiConsume.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiRecharge.Name = "_tsmiRecharge";
            this._tsmiRecharge.Text = "充值记录";
            this._tsmiRecharge.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiConsumeRecord.Name = "_tsmiConsumeRecord";
            this._tsmiConsumeRecord.Text = "消费记录";
            this._tsmiConsumeRecord.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiSMS.Name = "_tsmiSMS";
            this._tsmiSMS.Text = "短信发送(勾选会员)";
            this._tsmiSMS.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiSMSAll.Name = "_tsmiSMSAll";
            this._tsmiSMSAll.Text = "短信发送(全部会员)";
            this._tsmiSMSAll.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiEmail.Name = "_tsmiEmail";
            this._tsmiEmail.Text = "邮件发送(勾选会员)";
            this._tsmiEmail.Click += new System.EventHandler(this.OnActionMenuClick);
            this._tsmiEmailAll.Name = "_tsmiEmailAll";
            this._tsmiEmailAll.Text = "邮件发送(全部会员)";
            this._tsmiEmailAll.Click += new System.EventHandler(this.OnActionMenuClick);
            // 
            // MemberList
            // 
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.memberGrid);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.memberTree);
            this.Name = "MemberList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员列表";
            this.Load += new System.EventHandler(this.MemberList_Load);
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memberGrid)).EndInit();
            this.cmsMemberList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView memberTree;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.ComboBox levelCombo;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox stateCombo;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.ComboBox moneyOperatorCombo;
        private System.Windows.Forms.TextBox moneyBox;
        private System.Windows.Forms.Label lblTotalMoney;
        private System.Windows.Forms.ComboBox totalMoneyOperatorCombo;
        private System.Windows.Forms.TextBox totalMoneyBox;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.ComboBox pointOperatorCombo;
        private System.Windows.Forms.TextBox pointBox;
        private System.Windows.Forms.Label lblField;
        private System.Windows.Forms.ComboBox fieldCombo;
        private System.Windows.Forms.TextBox fieldValueBox;
        private System.Windows.Forms.Label lblCustomField;
        private System.Windows.Forms.ComboBox customFieldCombo;
        private System.Windows.Forms.TextBox customFieldValueBox;
        private JalviZo.Skin.Control.INTButton searchButton;
        private JalviZo.Skin.Control.INTButton resetButton;
        private System.Windows.Forms.Label lblCardSearch;
        private JalviZo.FormUI.Controls.INTSearchMember cardSearch;
        private System.Windows.Forms.Panel panelBottom;
        private JalviZo.FormUI.Controls.Pager pager;
        private System.Windows.Forms.Label lblTotalCount;
        private System.Windows.Forms.Label totalCountLabel;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Label totalAmountLabel;
        private System.Windows.Forms.DataGridView memberGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _Select;
        private JalviZo.Skin.Control.INTContextMenuStrip cmsMemberList;
        private System.Windows.Forms.ToolStripMenuItem _tsmiLookinfo;
        private System.Windows.Forms.ToolStripMenuItem _tsmiModifyPwd;
        private System.Windows.Forms.ToolStripMenuItem _tsmiAddScore;
        private System.Windows.Forms.ToolStripMenuItem _tsmiDeposit;
        private System.Windows.Forms.ToolStripMenuItem _tsmiWithdraw;
        private System.Windows.Forms.ToolStripMenuItem _tsmiRenew;
        private System.Windows.Forms.ToolStripMenuItem _tsmiLoss;
        private System.Windows.Forms.ToolStripMenuItem _tsmiStay;
        private System.Windows.Forms.ToolStripMenuItem _tsmiCancelCard;
        private System.Windows.Forms.ToolStripMenuItem _tsmiChangeCard;
        private System.Windows.Forms.ToolStripMenuItem _tsMItemClear;
        private System.Windows.Forms.ToolStripMenuItem _tsmiConsume;
        private System.Windows.Forms.ToolStripMenuItem _tsmiRecharge;
        private System.Windows.Forms.ToolStripMenuItem _tsmiConsumeRecord;
        private System.Windows.Forms.ToolStripMenuItem _tsmiSMS;
        private System.Windows.Forms.ToolStripMenuItem _tsmiSMSAll;
        private System.Windows.Forms.ToolStripMenuItem _tsmiEmail;
        private System.Windows.Forms.ToolStripMenuItem _tsmiEmailAll;
    }
}
