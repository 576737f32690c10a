using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Controls;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Controls;
using JalviZo.Skin.Control;

namespace JalviZo.FormUI.FormsMember
{
    public partial class RechargeMoney : FormKeyShortcutSkin
    {
        /// <summary>
        /// Builds the window's controls; layout stays suspended until every child and grid is
        /// configured.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle7 = new DataGridViewCellStyle();
            memberPhoto = new MemberPhoto();
            rechargeButton = new INTButton();
            closeButton = new INTButton();
            searchPanel = new Panel();
            searchExtraButton = new INTButton();
            searchActionButton = new INTButton();
            memberSearch = new INTSearchMember();
            searchHintLabel = new Label();
            rechargeGroup = new INTGroupBox();
            rechargeSmsCheckBox = new CheckBox();
            typeComboBox = new ComboBox();
            noticeLabel = new Label();
            totalCaptionLabel = new Label();
            totalValueLabel = new Label();
            infoLabel = new Label();
            secondAmountLabel = new Label();
            secondAmountTextBox = new TextBox();
            amountTextBox = new TextBox();
            amountLabel = new Label();
            hintLabel = new Label();
            warningLabel = new Label();
            rechargePrintCheckBox = new CheckBox();
            remarkTextBox = new TextBox();
            remarkLabel = new Label();
            payPanel = new Panel();
            payValueTextBox = new TextBox();
            payValueLabel = new Label();
            payComboBox = new ComboBox();
            payLabel = new Label();
            payTypeTabs = new INTTabControl();
            countTab = new TabPage();
            countGrid = new DataGridView();
            countColumn1 = new DataGridViewTextBoxColumn();
            countColumn2 = new DataGridViewTextBoxColumn();
            countColumn3 = new DataGridViewTextBoxColumn();
            countColumn4 = new DataGridViewTextBoxColumn();
            countColumn5 = new DataGridViewTextBoxColumn();
            countColumn6 = new DataGridViewTextBoxColumn();
            countColumn7 = new DataGridViewTextBoxColumn();
            countColumn8 = new DataGridViewTextBoxColumn();
            sendSmsCheckBox = new CheckBox();
            countPrintCheckBox = new CheckBox();
            countCloseButton = new INTButton();
            countRechargeButton = new INTButton();
            removeItemLink = new LinkLabel();
            clearItemsLink = new LinkLabel();
            addItemLink = new LinkLabel();
            historyTab = new TabPage();
            historyGrid = new DataGridView();
            historyColumn1 = new DataGridViewTextBoxColumn();
            historyColumn2 = new DataGridViewTextBoxColumn();
            historyColumn3 = new DataGridViewTextBoxColumn();
            historyColumn4 = new DataGridViewTextBoxColumn();
            historyColumn5 = new DataGridViewTextBoxColumn();
            historyColumn6 = new DataGridViewTextBoxColumn();
            historyColumn7 = new DataGridViewTextBoxColumn();
            mainTabs = new INTTabControl();
            memberTab = new TabPage();
            memberInfoGroup = new INTGroupBox();
            memIdLabel = new Label();
            rightValue4Label = new Label();
            rightCaption3Label = new Label();
            rightValue3Label = new Label();
            rightCaption4Label = new Label();
            rightValue2Label = new Label();
            rightCaption2Label = new Label();
            cardIdLabel = new Label();
            cardIdCaptionLabel = new Label();
            leftValue4Label = new Label();
            leftCaption4Label = new Label();
            leftValue3Label = new Label();
            leftCaption3Label = new Label();
            leftValue2Label = new Label();
            leftCaption2Label = new Label();
            memNameLabel = new Label();
            memNameCaptionLabel = new Label();
            rechargeTab = new TabPage();
            emptyLabel = new Label();
            recordGrid = new DataGridView();
            gridContextMenu = new ContextMenuStrip(components);
            firstMenuItem = new ToolStripMenuItem();
            secondMenuItem = new ToolStripMenuItem();
            spareSearch = new INTSearchMember();
            recordColumn1 = new DataGridViewTextBoxColumn();
            recordColumn2 = new DataGridViewTextBoxColumn();
            recordColumn3 = new DataGridViewTextBoxColumn();
            recordColumn4 = new DataGridViewTextBoxColumn();
            recordColumn5 = new DataGridViewTextBoxColumn();
            recordColumn6 = new DataGridViewTextBoxColumn();
            recordColumn7 = new DataGridViewTextBoxColumn();
            searchPanel.SuspendLayout();
            rechargeGroup.SuspendLayout();
            payPanel.SuspendLayout();
            payTypeTabs.SuspendLayout();
            countTab.SuspendLayout();
            ((ISupportInitialize)countGrid).BeginInit();
            historyTab.SuspendLayout();
            ((ISupportInitialize)historyGrid).BeginInit();
            mainTabs.SuspendLayout();
            memberTab.SuspendLayout();
            memberInfoGroup.SuspendLayout();
            rechargeTab.SuspendLayout();
            ((ISupportInitialize)recordGrid).BeginInit();
            gridContextMenu.SuspendLayout();
            SuspendLayout();
            // memberPhoto
            memberPhoto.BackColor = Color.Transparent;
            memberPhoto.BackgroundImageLayout = ImageLayout.Zoom;
            memberPhoto.BorderStyle = BorderStyle.FixedSingle;
            memberPhoto.Location = new Point(374, 7);
            memberPhoto.Margin = new Padding(0);
            memberPhoto.Name = StringTable.StringDecoder.Decode(342540);
            memberPhoto.PhotoHeight = 150;
            memberPhoto.PhotoPath = "";
            memberPhoto.PhotoWidth = 150;
            memberPhoto.Size = new Size(144, 149);
            memberPhoto.TabIndex = 8;
            // rechargeButton
            rechargeButton.BackColor = Color.Transparent;
            rechargeButton.ForeColor = SystemColors.ControlText;
            rechargeButton.Location = new Point(178, 228);
            rechargeButton.Name = StringTable.StringDecoder.Decode(342568);
            rechargeButton.Size = new Size(75, 23);
            rechargeButton.TabIndex = 2;
            rechargeButton.TabStop = false;
            rechargeButton.Text = StringTable.StringDecoder.Decode(342594);
            rechargeButton.UseVisualStyleBackColor = false;
            rechargeButton.Click += new EventHandler(HandleRechargeClick);
            // closeButton
            closeButton.BackColor = Color.Transparent;
            closeButton.ForeColor = SystemColors.ControlText;
            closeButton.Location = new Point(261, 228);
            closeButton.Name = StringTable.StringDecoder.Decode(342606);
            closeButton.Size = new Size(75, 23);
            closeButton.TabIndex = 3;
            closeButton.TabStop = false;
            closeButton.Text = StringTable.StringDecoder.Decode(342634);
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(HandleCloseClick);
            // searchPanel
            searchPanel.BackColor = Color.Transparent;
            searchPanel.Controls.Add(searchExtraButton);
            searchPanel.Controls.Add(searchActionButton);
            searchPanel.Controls.Add(memberSearch);
            searchPanel.Controls.Add(searchHintLabel);
            searchPanel.Location = new Point(8, 35);
            searchPanel.Name = StringTable.StringDecoder.Decode(342652);
            searchPanel.Size = new Size(535, 37);
            searchPanel.TabIndex = 4;
            // searchExtraButton
            searchExtraButton.Font = new Font(StringTable.StringDecoder.Decode(342678), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            searchExtraButton.Location = new Point(249, 8);
            searchExtraButton.Name = StringTable.StringDecoder.Decode(342686);
            searchExtraButton.Size = new Size(63, 24);
            searchExtraButton.TabIndex = 1015;
            searchExtraButton.TabStop = false;
            searchExtraButton.Text = StringTable.StringDecoder.Decode(342718);
            searchExtraButton.UseVisualStyleBackColor = true;
            searchExtraButton.Visible = false;
            searchExtraButton.Click += new EventHandler(HandleSearchExtraClick);
            // searchActionButton
            searchActionButton.Font = new Font(StringTable.StringDecoder.Decode(342730), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            searchActionButton.Location = new Point(312, 8);
            searchActionButton.Name = StringTable.StringDecoder.Decode(342738);
            searchActionButton.Size = new Size(65, 24);
            searchActionButton.TabIndex = 11;
            searchActionButton.TabStop = false;
            searchActionButton.Text = StringTable.StringDecoder.Decode(342774);
            searchActionButton.UseVisualStyleBackColor = true;
            searchActionButton.Click += new EventHandler(HandleSearchActionClick);
            // memberSearch
            memberSearch.BackColor = Color.Transparent;
            memberSearch.CardID = "";
            memberSearch.IsSmallControl = true;
            memberSearch.Location = new Point(6, 7);
            memberSearch.Margin = new Padding(0);
            memberSearch.MemberCardNumber = 0;
            memberSearch.Name = StringTable.StringDecoder.Decode(342786);
            memberSearch.Padding = new Padding(1);
            memberSearch.Size = new Size(242, 25);
            memberSearch.TabIndex = 10;
            memberSearch.EventMemberSelected += new EventMemberSelectedHandler(SetSelectedCard);
            // searchHintLabel
            searchHintLabel.AutoSize = true;
            searchHintLabel.ForeColor = Color.Red;
            searchHintLabel.Location = new Point(318, 14);
            searchHintLabel.Name = StringTable.StringDecoder.Decode(342814);
            searchHintLabel.Size = new Size(83, 12);
            searchHintLabel.TabIndex = 1016;
            searchHintLabel.Text = StringTable.StringDecoder.Decode(342844);
            // rechargeGroup
            rechargeGroup.BackColor = Color.Transparent;
            rechargeGroup.BorderColor = Color.FromArgb(127, 157, 185);
            rechargeGroup.Controls.Add(rechargeSmsCheckBox);
            rechargeGroup.Controls.Add(typeComboBox);
            rechargeGroup.Controls.Add(noticeLabel);
            rechargeGroup.Controls.Add(totalCaptionLabel);
            rechargeGroup.Controls.Add(totalValueLabel);
            rechargeGroup.Controls.Add(rechargeButton);
            rechargeGroup.Controls.Add(infoLabel);
            rechargeGroup.Controls.Add(secondAmountLabel);
            rechargeGroup.Controls.Add(secondAmountTextBox);
            rechargeGroup.Controls.Add(amountTextBox);
            rechargeGroup.Controls.Add(closeButton);
            rechargeGroup.Controls.Add(amountLabel);
            rechargeGroup.Controls.Add(hintLabel);
            rechargeGroup.Controls.Add(warningLabel);
            rechargeGroup.Controls.Add(rechargePrintCheckBox);
            rechargeGroup.Controls.Add(remarkTextBox);
            rechargeGroup.Controls.Add(remarkLabel);
            rechargeGroup.Controls.Add(payPanel);
            rechargeGroup.Location = new Point(1, 165);
            rechargeGroup.Margin = new Padding(0);
            rechargeGroup.Name = StringTable.StringDecoder.Decode(342874);
            rechargeGroup.Padding = new Padding(0);
            rechargeGroup.Size = new Size(517, 255);
            rechargeGroup.TabIndex = 5;
            rechargeGroup.TabStop = false;
            rechargeGroup.Text = StringTable.StringDecoder.Decode(342912);
            // rechargeSmsCheckBox
            rechargeSmsCheckBox.AutoSize = true;
            rechargeSmsCheckBox.BackColor = Color.Transparent;
            rechargeSmsCheckBox.Location = new Point(351, 233);
            rechargeSmsCheckBox.Name = StringTable.StringDecoder.Decode(342926);
            rechargeSmsCheckBox.Size = new Size(72, 16);
            rechargeSmsCheckBox.TabIndex = 57;
            rechargeSmsCheckBox.Text = StringTable.StringDecoder.Decode(342970);
            rechargeSmsCheckBox.UseVisualStyleBackColor = false;
            rechargeSmsCheckBox.Visible = false;
            // typeComboBox
            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.Font = new Font(StringTable.StringDecoder.Decode(342982), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            typeComboBox.FormattingEnabled = true;
            typeComboBox.Location = new Point(78, 32);
            typeComboBox.Name = StringTable.StringDecoder.Decode(342990);
            typeComboBox.Size = new Size(119, 20);
            typeComboBox.TabIndex = 35;
            typeComboBox.SelectedIndexChanged += new EventHandler(HandleTypeChanged);
            // noticeLabel
            noticeLabel.AutoSize = true;
            noticeLabel.Font = new Font(StringTable.StringDecoder.Decode(343028), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            noticeLabel.ForeColor = Color.Red;
            noticeLabel.Location = new Point(14, 15);
            noticeLabel.Name = StringTable.StringDecoder.Decode(343036);
            noticeLabel.Size = new Size(26, 12);
            noticeLabel.TabIndex = 34;
            noticeLabel.Text = StringTable.StringDecoder.Decode(343052);
            // totalCaptionLabel
            totalCaptionLabel.AutoSize = true;
            totalCaptionLabel.Font = new Font(StringTable.StringDecoder.Decode(343062), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            totalCaptionLabel.ForeColor = Color.Black;
            totalCaptionLabel.Location = new Point(9, 99);
            totalCaptionLabel.Name = StringTable.StringDecoder.Decode(343070);
            totalCaptionLabel.Size = new Size(64, 12);
            totalCaptionLabel.TabIndex = 22;
            totalCaptionLabel.Text = StringTable.StringDecoder.Decode(343088);
            // totalValueLabel
            totalValueLabel.AutoSize = true;
            totalValueLabel.Font = new Font(StringTable.StringDecoder.Decode(343102), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            totalValueLabel.ForeColor = Color.Red;
            totalValueLabel.Location = new Point(80, 99);
            totalValueLabel.Name = StringTable.StringDecoder.Decode(343110);
            totalValueLabel.Size = new Size(46, 12);
            totalValueLabel.TabIndex = 23;
            totalValueLabel.Text = StringTable.StringDecoder.Decode(343142);
            // infoLabel
            infoLabel.AutoSize = true;
            infoLabel.ForeColor = SystemColors.ActiveCaptionText;
            infoLabel.Location = new Point(85, 25);
            infoLabel.Name = StringTable.StringDecoder.Decode(343156);
            infoLabel.Size = new Size(0, 12);
            infoLabel.TabIndex = 33;
            // secondAmountLabel
            secondAmountLabel.AutoSize = true;
            secondAmountLabel.Font = new Font(StringTable.StringDecoder.Decode(343194), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            secondAmountLabel.ForeColor = Color.Black;
            secondAmountLabel.Location = new Point(226, 65);
            secondAmountLabel.Name = StringTable.StringDecoder.Decode(343202);
            secondAmountLabel.Size = new Size(64, 12);
            secondAmountLabel.TabIndex = 18;
            secondAmountLabel.Text = StringTable.StringDecoder.Decode(343220);
            // secondAmountTextBox
            secondAmountTextBox.Font = new Font(StringTable.StringDecoder.Decode(343234), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            secondAmountTextBox.ForeColor = Color.Red;
            secondAmountTextBox.Location = new Point(296, 62);
            secondAmountTextBox.Name = StringTable.StringDecoder.Decode(343242);
            secondAmountTextBox.Size = new Size(118, 21);
            secondAmountTextBox.TabIndex = 19;
            secondAmountTextBox.Text = StringTable.StringDecoder.Decode(343280);
            secondAmountTextBox.TextChanged += new EventHandler(HandleSecondAmountChanged);
            secondAmountTextBox.Enter += new EventHandler(HandleAmountEnter);
            secondAmountTextBox.KeyDown += new KeyEventHandler(HandleSecondAmountKeyDown);
            secondAmountTextBox.KeyPress += new KeyPressEventHandler(HandleInputKeyPress);
            secondAmountTextBox.Leave += new EventHandler(HandleAmountLeave);
            // amountTextBox
            amountTextBox.Font = new Font(StringTable.StringDecoder.Decode(343294), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            amountTextBox.ForeColor = Color.Red;
            amountTextBox.Location = new Point(79, 62);
            amountTextBox.Name = StringTable.StringDecoder.Decode(343302);
            amountTextBox.Size = new Size(118, 21);
            amountTextBox.TabIndex = 17;
            amountTextBox.Text = StringTable.StringDecoder.Decode(343332);
            amountTextBox.TextChanged += new EventHandler(HandleAmountChanged);
            amountTextBox.Enter += new EventHandler(HandleAmountEnter);
            amountTextBox.KeyDown += new KeyEventHandler(HandleAmountKeyDown);
            amountTextBox.KeyPress += new KeyPressEventHandler(HandleInputKeyPress);
            amountTextBox.Leave += new EventHandler(HandleAmountLeave);
            // amountLabel
            amountLabel.AutoSize = true;
            amountLabel.Font = new Font(StringTable.StringDecoder.Decode(343346), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            amountLabel.ForeColor = Color.Black;
            amountLabel.Location = new Point(9, 65);
            amountLabel.Name = StringTable.StringDecoder.Decode(343354);
            amountLabel.Size = new Size(64, 12);
            amountLabel.TabIndex = 16;
            amountLabel.Text = StringTable.StringDecoder.Decode(343372);
            // hintLabel
            hintLabel.AutoSize = true;
            hintLabel.ForeColor = Color.FromArgb(192, 0, 0);
            hintLabel.Location = new Point(85, 25);
            hintLabel.Name = StringTable.StringDecoder.Decode(343386);
            hintLabel.Size = new Size(0, 12);
            hintLabel.TabIndex = 32;
            // warningLabel
            warningLabel.AutoSize = true;
            warningLabel.Font = new Font(StringTable.StringDecoder.Decode(343418), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            warningLabel.Location = new Point(9, 35);
            warningLabel.Name = StringTable.StringDecoder.Decode(343426);
            warningLabel.Size = new Size(64, 12);
            warningLabel.TabIndex = 31;
            warningLabel.Text = StringTable.StringDecoder.Decode(343442);
            // rechargePrintCheckBox
            rechargePrintCheckBox.AutoSize = true;
            rechargePrintCheckBox.Location = new Point(70, 232);
            rechargePrintCheckBox.Name = StringTable.StringDecoder.Decode(343456);
            rechargePrintCheckBox.Size = new Size(96, 16);
            rechargePrintCheckBox.TabIndex = 27;
            rechargePrintCheckBox.Text = StringTable.StringDecoder.Decode(343486);
            rechargePrintCheckBox.UseVisualStyleBackColor = true;
            // remarkTextBox
            remarkTextBox.Font = new Font(StringTable.StringDecoder.Decode(343502), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            remarkTextBox.Location = new Point(76, 182);
            remarkTextBox.Multiline = true;
            remarkTextBox.Name = StringTable.StringDecoder.Decode(343510);
            remarkTextBox.Size = new Size(429, 40);
            remarkTextBox.TabIndex = 21;
            remarkTextBox.KeyDown += new KeyEventHandler(HandleRemarkKeyDown);
            remarkTextBox.KeyPress += new KeyPressEventHandler(HandleInputKeyPress);
            // remarkLabel
            remarkLabel.AutoSize = true;
            remarkLabel.Font = new Font(StringTable.StringDecoder.Decode(343544), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            remarkLabel.Location = new Point(6, 185);
            remarkLabel.Name = StringTable.StringDecoder.Decode(343552);
            remarkLabel.Size = new Size(64, 12);
            remarkLabel.TabIndex = 20;
            remarkLabel.Text = StringTable.StringDecoder.Decode(343570);
            // payPanel
            payPanel.Controls.Add(payValueTextBox);
            payPanel.Controls.Add(payValueLabel);
            payPanel.Controls.Add(payComboBox);
            payPanel.Controls.Add(payLabel);
            payPanel.Location = new Point(5, 125);
            payPanel.Name = StringTable.StringDecoder.Decode(343584);
            payPanel.Size = new Size(497, 44);
            payPanel.TabIndex = 58;
            // payValueTextBox
            payValueTextBox.Enabled = false;
            payValueTextBox.Location = new Point(286, 13);
            payValueTextBox.Name = StringTable.StringDecoder.Decode(343620);
            payValueTextBox.Size = new Size(121, 21);
            payValueTextBox.TabIndex = 60;
            payValueTextBox.Text = StringTable.StringDecoder.Decode(343648);
            // payValueLabel
            payValueLabel.AutoSize = true;
            payValueLabel.Location = new Point(221, 16);
            payValueLabel.Name = StringTable.StringDecoder.Decode(343654);
            payValueLabel.Size = new Size(59, 12);
            payValueLabel.TabIndex = 59;
            payValueLabel.Text = StringTable.StringDecoder.Decode(343682);
            // payComboBox
            payComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            payComboBox.FormattingEnabled = true;
            payComboBox.Location = new Point(73, 13);
            payComboBox.Name = StringTable.StringDecoder.Decode(343696);
            payComboBox.Size = new Size(121, 20);
            payComboBox.TabIndex = 58;
            payComboBox.SelectedIndexChanged += new EventHandler(HandlePayChanged);
            // payLabel
            payLabel.AutoSize = true;
            payLabel.Font = new Font(StringTable.StringDecoder.Decode(343726), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            payLabel.ForeColor = Color.Black;
            payLabel.Location = new Point(4, 16);
            payLabel.Name = StringTable.StringDecoder.Decode(343734);
            payLabel.Size = new Size(64, 12);
            payLabel.TabIndex = 57;
            payLabel.Text = StringTable.StringDecoder.Decode(343762);
            // payTypeTabs
            payTypeTabs.Controls.Add(countTab);
            payTypeTabs.Controls.Add(historyTab);
            payTypeTabs.ItemSize = new Size(0, 20);
            payTypeTabs.Location = new Point(4, 419);
            payTypeTabs.Name = StringTable.StringDecoder.Decode(343776);
            payTypeTabs.Padding = new Point(9, 0);
            payTypeTabs.PageBorderColor = Color.FromArgb(132, 130, 132);
            payTypeTabs.SelectedIndex = 0;
            payTypeTabs.Size = new Size(514, 262);
            payTypeTabs.TabIndex = 11;
            // countTab
            countTab.BackColor = Color.FromArgb(224, 224, 224);
            countTab.Controls.Add(countGrid);
            countTab.Controls.Add(sendSmsCheckBox);
            countTab.Controls.Add(countPrintCheckBox);
            countTab.Controls.Add(countCloseButton);
            countTab.Controls.Add(countRechargeButton);
            countTab.Controls.Add(removeItemLink);
            countTab.Controls.Add(clearItemsLink);
            countTab.Controls.Add(addItemLink);
            countTab.Location = new Point(4, 24);
            countTab.Margin = new Padding(0);
            countTab.Name = StringTable.StringDecoder.Decode(343812);
            countTab.Size = new Size(506, 234);
            countTab.TabIndex = 1;
            countTab.Text = StringTable.StringDecoder.Decode(343832);
            // countGrid
            countGrid.AllowUserToAddRows = false;
            countGrid.AllowUserToDeleteRows = false;
            countGrid.AllowUserToResizeRows = false;
            countGrid.BackgroundColor = Color.White;
            countGrid.BorderStyle = BorderStyle.None;
            countGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            countGrid.Columns.AddRange(new DataGridViewColumn[] { countColumn1, countColumn2, countColumn3, countColumn4, countColumn5, countColumn6, countColumn7, countColumn8 });
            countGrid.Location = new Point(-1, -1);
            countGrid.MultiSelect = false;
            countGrid.Name = StringTable.StringDecoder.Decode(343844);
            countGrid.RowHeadersVisible = false;
            countGrid.RowHeadersWidth = 20;
            countGrid.RowTemplate.Height = 23;
            countGrid.ScrollBars = ScrollBars.Vertical;
            countGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            countGrid.Size = new Size(504, 201);
            countGrid.TabIndex = 6;
            // countColumn1
            countColumn1.DataPropertyName = StringTable.StringDecoder.Decode(343890);
            countColumn1.HeaderText = StringTable.StringDecoder.Decode(343902);
            countColumn1.Name = StringTable.StringDecoder.Decode(343914);
            countColumn1.Visible = false;
            // countColumn2
            countColumn2.HeaderText = StringTable.StringDecoder.Decode(343970);
            countColumn2.Name = StringTable.StringDecoder.Decode(343984);
            countColumn2.Width = 120;
            // countColumn3
            countColumn3.HeaderText = StringTable.StringDecoder.Decode(344040);
            countColumn3.Name = StringTable.StringDecoder.Decode(344048);
            countColumn3.Width = 60;
            // countColumn4
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            countColumn4.DefaultCellStyle = cellStyle1;
            countColumn4.HeaderText = StringTable.StringDecoder.Decode(344104);
            countColumn4.Name = StringTable.StringDecoder.Decode(344114);
            countColumn4.Width = 70;
            // countColumn5
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            countColumn5.DefaultCellStyle = cellStyle2;
            countColumn5.HeaderText = StringTable.StringDecoder.Decode(344172);
            countColumn5.Name = StringTable.StringDecoder.Decode(344184);
            countColumn5.Width = 80;
            // countColumn6
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            cellStyle3.Format = StringTable.StringDecoder.Decode(344242);
            countColumn6.DefaultCellStyle = cellStyle3;
            countColumn6.HeaderText = StringTable.StringDecoder.Decode(344256);
            countColumn6.Name = StringTable.StringDecoder.Decode(344268);
            countColumn6.Width = 80;
            // countColumn7
            countColumn7.HeaderText = StringTable.StringDecoder.Decode(344326);
            countColumn7.Name = StringTable.StringDecoder.Decode(344338);
            countColumn7.Visible = false;
            countColumn7.Width = 80;
            // countColumn8
            countColumn8.HeaderText = StringTable.StringDecoder.Decode(344396);
            countColumn8.Name = StringTable.StringDecoder.Decode(344408);
            // sendSmsCheckBox
            sendSmsCheckBox.AutoSize = true;
            sendSmsCheckBox.BackColor = Color.Transparent;
            sendSmsCheckBox.Location = new Point(423, 210);
            sendSmsCheckBox.Name = StringTable.StringDecoder.Decode(344426);
            sendSmsCheckBox.Size = new Size(72, 16);
            sendSmsCheckBox.TabIndex = 58;
            sendSmsCheckBox.Text = StringTable.StringDecoder.Decode(344470);
            sendSmsCheckBox.UseVisualStyleBackColor = false;
            // countPrintCheckBox
            countPrintCheckBox.AutoSize = true;
            countPrintCheckBox.Location = new Point(345, 210);
            countPrintCheckBox.Name = StringTable.StringDecoder.Decode(344482);
            countPrintCheckBox.Size = new Size(72, 16);
            countPrintCheckBox.TabIndex = 27;
            countPrintCheckBox.Text = StringTable.StringDecoder.Decode(344512);
            countPrintCheckBox.UseVisualStyleBackColor = true;
            // countCloseButton
            countCloseButton.BackColor = Color.Transparent;
            countCloseButton.ForeColor = SystemColors.ControlText;
            countCloseButton.Location = new Point(253, 204);
            countCloseButton.Name = StringTable.StringDecoder.Decode(344524);
            countCloseButton.Size = new Size(75, 23);
            countCloseButton.TabIndex = 9;
            countCloseButton.TabStop = false;
            countCloseButton.Text = StringTable.StringDecoder.Decode(344554);
            countCloseButton.UseVisualStyleBackColor = false;
            countCloseButton.Click += new EventHandler(HandleCloseClick);
            // countRechargeButton
            countRechargeButton.BackColor = Color.Transparent;
            countRechargeButton.ForeColor = SystemColors.ControlText;
            countRechargeButton.Location = new Point(172, 204);
            countRechargeButton.Name = StringTable.StringDecoder.Decode(344572);
            countRechargeButton.Size = new Size(75, 23);
            countRechargeButton.TabIndex = 8;
            countRechargeButton.TabStop = false;
            countRechargeButton.Text = StringTable.StringDecoder.Decode(344606);
            countRechargeButton.UseVisualStyleBackColor = false;
            countRechargeButton.Click += new EventHandler(StartRecharge);
            // removeItemLink
            removeItemLink.AutoSize = true;
            removeItemLink.Location = new Point(60, 211);
            removeItemLink.Name = StringTable.StringDecoder.Decode(344618);
            removeItemLink.Size = new Size(53, 12);
            removeItemLink.TabIndex = 7;
            removeItemLink.TabStop = true;
            removeItemLink.Text = StringTable.StringDecoder.Decode(344662);
            removeItemLink.LinkClicked += new LinkLabelLinkClickedEventHandler(HandleCountLinkClicked);
            // clearItemsLink
            clearItemsLink.AutoSize = true;
            clearItemsLink.Location = new Point(113, 211);
            clearItemsLink.Name = StringTable.StringDecoder.Decode(344674);
            clearItemsLink.Size = new Size(53, 12);
            clearItemsLink.TabIndex = 6;
            clearItemsLink.TabStop = true;
            clearItemsLink.Text = StringTable.StringDecoder.Decode(344716);
            clearItemsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(HandleCountLinkClicked);
            // addItemLink
            addItemLink.AutoSize = true;
            addItemLink.Location = new Point(5, 211);
            addItemLink.Name = StringTable.StringDecoder.Decode(344728);
            addItemLink.Size = new Size(53, 12);
            addItemLink.TabIndex = 5;
            addItemLink.TabStop = true;
            addItemLink.Text = StringTable.StringDecoder.Decode(344770);
            addItemLink.LinkClicked += new LinkLabelLinkClickedEventHandler(HandleCountLinkClicked);
            // historyTab
            historyTab.Controls.Add(historyGrid);
            historyTab.Location = new Point(4, 24);
            historyTab.Name = StringTable.StringDecoder.Decode(344782);
            historyTab.Padding = new Padding(3);
            historyTab.Size = new Size(506, 234);
            historyTab.TabIndex = 2;
            historyTab.Text = StringTable.StringDecoder.Decode(344802);
            historyTab.UseVisualStyleBackColor = true;
            // historyGrid
            historyGrid.AllowUserToAddRows = false;
            historyGrid.AllowUserToDeleteRows = false;
            historyGrid.AllowUserToResizeRows = false;
            historyGrid.BackgroundColor = Color.White;
            historyGrid.BorderStyle = BorderStyle.None;
            historyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            historyGrid.Columns.AddRange(new DataGridViewColumn[] { historyColumn1, historyColumn2, historyColumn3, historyColumn4, historyColumn5, historyColumn6, historyColumn7 });
            historyGrid.Location = new Point(-1, 4);
            historyGrid.Margin = new Padding(0);
            historyGrid.MultiSelect = false;
            historyGrid.Name = StringTable.StringDecoder.Decode(344828);
            historyGrid.ReadOnly = true;
            historyGrid.RowHeadersVisible = false;
            historyGrid.RowHeadersWidth = 20;
            historyGrid.RowTemplate.Height = 23;
            historyGrid.ScrollBars = ScrollBars.Vertical;
            historyGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            historyGrid.Size = new Size(507, 226);
            historyGrid.TabIndex = 6;
            // historyColumn1
            historyColumn1.HeaderText = StringTable.StringDecoder.Decode(344870);
            historyColumn1.Name = StringTable.StringDecoder.Decode(344892);
            historyColumn1.ReadOnly = true;
            historyColumn1.Visible = false;
            // historyColumn2
            historyColumn2.HeaderText = StringTable.StringDecoder.Decode(344950);
            historyColumn2.Name = StringTable.StringDecoder.Decode(344964);
            historyColumn2.ReadOnly = true;
            historyColumn2.Width = 120;
            // historyColumn3
            historyColumn3.HeaderText = StringTable.StringDecoder.Decode(345022);
            historyColumn3.Name = StringTable.StringDecoder.Decode(345030);
            historyColumn3.ReadOnly = true;
            historyColumn3.Width = 60;
            // historyColumn4
            historyColumn4.HeaderText = StringTable.StringDecoder.Decode(345088);
            historyColumn4.Name = StringTable.StringDecoder.Decode(345098);
            historyColumn4.ReadOnly = true;
            historyColumn4.Width = 70;
            // historyColumn5
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            historyColumn5.DefaultCellStyle = cellStyle4;
            historyColumn5.HeaderText = StringTable.StringDecoder.Decode(345156);
            historyColumn5.Name = StringTable.StringDecoder.Decode(345168);
            historyColumn5.ReadOnly = true;
            historyColumn5.Width = 80;
            // historyColumn6
            cellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            cellStyle5.Format = StringTable.StringDecoder.Decode(345226);
            cellStyle5.NullValue = null;
            historyColumn6.DefaultCellStyle = cellStyle5;
            historyColumn6.HeaderText = StringTable.StringDecoder.Decode(345234);
            historyColumn6.Name = StringTable.StringDecoder.Decode(345246);
            historyColumn6.ReadOnly = true;
            historyColumn6.Width = 80;
            // historyColumn7
            historyColumn7.HeaderText = StringTable.StringDecoder.Decode(345304);
            historyColumn7.Name = StringTable.StringDecoder.Decode(345316);
            historyColumn7.ReadOnly = true;
            // mainTabs
            mainTabs.Controls.Add(memberTab);
            mainTabs.Controls.Add(rechargeTab);
            mainTabs.ItemSize = new Size(0, 20);
            mainTabs.Location = new Point(9, 72);
            mainTabs.Margin = new Padding(0);
            mainTabs.Name = StringTable.StringDecoder.Decode(345374);
            mainTabs.Padding = new Point(9, 0);
            mainTabs.PageBorderColor = Color.FromArgb(132, 130, 132);
            mainTabs.SelectedIndex = 0;
            mainTabs.Size = new Size(534, 452);
            mainTabs.TabIndex = 9;
            mainTabs.SelectedIndexChanged += new EventHandler(ShowRecordsView);
            // memberTab
            memberTab.BackColor = Color.WhiteSmoke;
            memberTab.Controls.Add(payTypeTabs);
            memberTab.Controls.Add(memberInfoGroup);
            memberTab.Controls.Add(memberPhoto);
            memberTab.Controls.Add(rechargeGroup);
            memberTab.Location = new Point(4, 24);
            memberTab.Margin = new Padding(0);
            memberTab.Name = StringTable.StringDecoder.Decode(345404);
            memberTab.Size = new Size(526, 424);
            memberTab.TabIndex = 0;
            memberTab.Text = StringTable.StringDecoder.Decode(345430);
            // memberInfoGroup
            memberInfoGroup.BackColor = Color.Transparent;
            memberInfoGroup.BorderColor = Color.FromArgb(127, 157, 185);
            memberInfoGroup.Controls.Add(memIdLabel);
            memberInfoGroup.Controls.Add(rightValue4Label);
            memberInfoGroup.Controls.Add(rightCaption3Label);
            memberInfoGroup.Controls.Add(rightValue3Label);
            memberInfoGroup.Controls.Add(rightCaption4Label);
            memberInfoGroup.Controls.Add(rightValue2Label);
            memberInfoGroup.Controls.Add(rightCaption2Label);
            memberInfoGroup.Controls.Add(cardIdLabel);
            memberInfoGroup.Controls.Add(cardIdCaptionLabel);
            memberInfoGroup.Controls.Add(leftValue4Label);
            memberInfoGroup.Controls.Add(leftCaption4Label);
            memberInfoGroup.Controls.Add(leftValue3Label);
            memberInfoGroup.Controls.Add(leftCaption3Label);
            memberInfoGroup.Controls.Add(leftValue2Label);
            memberInfoGroup.Controls.Add(leftCaption2Label);
            memberInfoGroup.Controls.Add(memNameLabel);
            memberInfoGroup.Controls.Add(memNameCaptionLabel);
            memberInfoGroup.Location = new Point(3, 1);
            memberInfoGroup.Name = StringTable.StringDecoder.Decode(345438);
            memberInfoGroup.Size = new Size(368, 155);
            memberInfoGroup.TabIndex = 0;
            memberInfoGroup.TabStop = false;
            memberInfoGroup.Text = StringTable.StringDecoder.Decode(345466);
            // memIdLabel
            memIdLabel.AutoSize = true;
            memIdLabel.Location = new Point(116, 16);
            memIdLabel.Name = StringTable.StringDecoder.Decode(345482);
            memIdLabel.Size = new Size(53, 12);
            memIdLabel.TabIndex = 30;
            memIdLabel.Text = StringTable.StringDecoder.Decode(345502);
            memIdLabel.Visible = false;
            // rightValue4Label
            rightValue4Label.AutoSize = true;
            rightValue4Label.Location = new Point(242, 99);
            rightValue4Label.Name = StringTable.StringDecoder.Decode(345522);
            rightValue4Label.Size = new Size(0, 12);
            rightValue4Label.TabIndex = 15;
            // rightCaption3Label
            rightCaption3Label.AutoSize = true;
            rightCaption3Label.Location = new Point(177, 77);
            rightCaption3Label.Name = StringTable.StringDecoder.Decode(345546);
            rightCaption3Label.Size = new Size(59, 12);
            rightCaption3Label.TabIndex = 14;
            rightCaption3Label.Text = StringTable.StringDecoder.Decode(345564);
            // rightValue3Label
            rightValue3Label.AutoSize = true;
            rightValue3Label.Location = new Point(242, 77);
            rightValue3Label.Name = StringTable.StringDecoder.Decode(345578);
            rightValue3Label.Size = new Size(0, 12);
            rightValue3Label.TabIndex = 13;
            // rightCaption4Label
            rightCaption4Label.AutoSize = true;
            rightCaption4Label.Location = new Point(177, 99);
            rightCaption4Label.Name = StringTable.StringDecoder.Decode(345604);
            rightCaption4Label.Size = new Size(59, 12);
            rightCaption4Label.TabIndex = 12;
            rightCaption4Label.Text = StringTable.StringDecoder.Decode(345622);
            // rightValue2Label
            rightValue2Label.AutoSize = true;
            rightValue2Label.Location = new Point(242, 55);
            rightValue2Label.Name = StringTable.StringDecoder.Decode(345636);
            rightValue2Label.Size = new Size(0, 12);
            rightValue2Label.TabIndex = 11;
            // rightCaption2Label
            rightCaption2Label.AutoSize = true;
            rightCaption2Label.Location = new Point(177, 55);
            rightCaption2Label.Name = StringTable.StringDecoder.Decode(345668);
            rightCaption2Label.Size = new Size(59, 12);
            rightCaption2Label.TabIndex = 10;
            rightCaption2Label.Text = StringTable.StringDecoder.Decode(345686);
            // cardIdLabel
            cardIdLabel.AutoSize = true;
            cardIdLabel.Location = new Point(242, 33);
            cardIdLabel.Name = StringTable.StringDecoder.Decode(345700);
            cardIdLabel.Size = new Size(0, 12);
            cardIdLabel.TabIndex = 9;
            // cardIdCaptionLabel
            cardIdCaptionLabel.AutoSize = true;
            cardIdCaptionLabel.Location = new Point(177, 33);
            cardIdCaptionLabel.Name = StringTable.StringDecoder.Decode(345724);
            cardIdCaptionLabel.Size = new Size(59, 12);
            cardIdCaptionLabel.TabIndex = 8;
            cardIdCaptionLabel.Text = StringTable.StringDecoder.Decode(345742);
            // leftValue4Label
            leftValue4Label.AutoSize = true;
            leftValue4Label.Location = new Point(83, 98);
            leftValue4Label.Name = StringTable.StringDecoder.Decode(345756);
            leftValue4Label.Size = new Size(0, 12);
            leftValue4Label.TabIndex = 7;
            // leftCaption4Label
            leftCaption4Label.AutoSize = true;
            leftCaption4Label.Location = new Point(18, 98);
            leftCaption4Label.Name = StringTable.StringDecoder.Decode(345792);
            leftCaption4Label.Size = new Size(59, 12);
            leftCaption4Label.TabIndex = 6;
            leftCaption4Label.Text = StringTable.StringDecoder.Decode(345808);
            // leftValue3Label
            leftValue3Label.AutoSize = true;
            leftValue3Label.Location = new Point(83, 77);
            leftValue3Label.Name = StringTable.StringDecoder.Decode(345822);
            leftValue3Label.Size = new Size(0, 12);
            leftValue3Label.TabIndex = 5;
            // leftCaption3Label
            leftCaption3Label.AutoSize = true;
            leftCaption3Label.Location = new Point(18, 77);
            leftCaption3Label.Name = StringTable.StringDecoder.Decode(345848);
            leftCaption3Label.Size = new Size(59, 12);
            leftCaption3Label.TabIndex = 4;
            leftCaption3Label.Text = StringTable.StringDecoder.Decode(345864);
            // leftValue2Label
            leftValue2Label.AutoSize = true;
            leftValue2Label.Location = new Point(83, 55);
            leftValue2Label.Name = StringTable.StringDecoder.Decode(345878);
            leftValue2Label.Size = new Size(0, 12);
            leftValue2Label.TabIndex = 3;
            // leftCaption2Label
            leftCaption2Label.AutoSize = true;
            leftCaption2Label.Location = new Point(18, 55);
            leftCaption2Label.Name = StringTable.StringDecoder.Decode(345904);
            leftCaption2Label.Size = new Size(59, 12);
            leftCaption2Label.TabIndex = 2;
            leftCaption2Label.Text = StringTable.StringDecoder.Decode(345920);
            // memNameLabel
            memNameLabel.AutoSize = true;
            memNameLabel.Location = new Point(83, 33);
            memNameLabel.Name = StringTable.StringDecoder.Decode(345934);
            memNameLabel.Size = new Size(0, 12);
            memNameLabel.TabIndex = 1;
            // memNameCaptionLabel
            memNameCaptionLabel.AutoSize = true;
            memNameCaptionLabel.Location = new Point(18, 33);
            memNameCaptionLabel.Name = StringTable.StringDecoder.Decode(345962);
            memNameCaptionLabel.Size = new Size(59, 12);
            memNameCaptionLabel.TabIndex = 0;
            memNameCaptionLabel.Text = StringTable.StringDecoder.Decode(345978);
            // rechargeTab
            rechargeTab.BackColor = Color.WhiteSmoke;
            rechargeTab.Controls.Add(emptyLabel);
            rechargeTab.Controls.Add(recordGrid);
            rechargeTab.Location = new Point(4, 24);
            rechargeTab.Name = StringTable.StringDecoder.Decode(345992);
            rechargeTab.Padding = new Padding(3);
            rechargeTab.Size = new Size(526, 424);
            rechargeTab.TabIndex = 1;
            rechargeTab.Text = StringTable.StringDecoder.Decode(346018);
            // emptyLabel
            emptyLabel.AutoSize = true;
            emptyLabel.Location = new Point(15, 15);
            emptyLabel.Name = StringTable.StringDecoder.Decode(346030);
            emptyLabel.Size = new Size(161, 12);
            emptyLabel.TabIndex = 1;
            emptyLabel.Text = StringTable.StringDecoder.Decode(346052);
            // recordGrid
            recordGrid.AllowUserToAddRows = false;
            recordGrid.AllowUserToDeleteRows = false;
            recordGrid.BackgroundColor = Color.White;
            recordGrid.BorderStyle = BorderStyle.None;
            recordGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            recordGrid.Dock = DockStyle.Fill;
            recordGrid.Location = new Point(3, 3);
            recordGrid.MultiSelect = false;
            recordGrid.Name = StringTable.StringDecoder.Decode(346084);
            recordGrid.ReadOnly = true;
            recordGrid.RowHeadersWidth = 20;
            recordGrid.RowTemplate.Height = 23;
            recordGrid.ScrollBars = ScrollBars.Vertical;
            recordGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            recordGrid.Size = new Size(520, 418);
            recordGrid.TabIndex = 0;
            recordGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(HandleRecordGridCellMouseClick);
            // gridContextMenu
            gridContextMenu.Items.AddRange(new ToolStripItem[] { firstMenuItem, secondMenuItem });
            gridContextMenu.Name = StringTable.StringDecoder.Decode(346120);
            gridContextMenu.Size = new Size(137, 48);
            // firstMenuItem
            firstMenuItem.Name = StringTable.StringDecoder.Decode(346168);
            firstMenuItem.Size = new Size(136, 22);
            firstMenuItem.Text = StringTable.StringDecoder.Decode(346222);
            firstMenuItem.Click += new EventHandler(HandleMenuItemClick);
            // secondMenuItem
            secondMenuItem.Name = StringTable.StringDecoder.Decode(346236);
            secondMenuItem.Size = new Size(136, 22);
            secondMenuItem.Text = StringTable.StringDecoder.Decode(346298);
            secondMenuItem.Click += new EventHandler(HandleMenuItemClick);
            // spareSearch
            spareSearch.BackColor = Color.Transparent;
            spareSearch.CardID = "";
            spareSearch.IsSmallControl = true;
            spareSearch.Location = new Point(4, 7);
            spareSearch.Margin = new Padding(0);
            spareSearch.MemberCardNumber = 0;
            spareSearch.Name = StringTable.StringDecoder.Decode(346306);
            spareSearch.Padding = new Padding(1);
            spareSearch.Size = new Size(249, 20);
            spareSearch.TabIndex = 10;
            spareSearch.EventMemberSelected += new EventMemberSelectedHandler(SetSelectedCard);
            // recordColumn1
            recordColumn1.HeaderText = StringTable.StringDecoder.Decode(346336);
            recordColumn1.Name = StringTable.StringDecoder.Decode(346348);
            recordColumn1.Width = 80;
            // recordColumn2
            cellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            cellStyle6.Format = StringTable.StringDecoder.Decode(346406);
            recordColumn2.DefaultCellStyle = cellStyle6;
            recordColumn2.HeaderText = StringTable.StringDecoder.Decode(346420);
            recordColumn2.Name = StringTable.StringDecoder.Decode(346432);
            recordColumn2.Width = 80;
            // recordColumn3
            cellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            recordColumn3.DefaultCellStyle = cellStyle7;
            recordColumn3.HeaderText = StringTable.StringDecoder.Decode(346490);
            recordColumn3.Name = StringTable.StringDecoder.Decode(346502);
            recordColumn3.Width = 80;
            // recordColumn4
            recordColumn4.HeaderText = StringTable.StringDecoder.Decode(346560);
            recordColumn4.Name = StringTable.StringDecoder.Decode(346570);
            recordColumn4.Width = 70;
            // recordColumn5
            recordColumn5.HeaderText = StringTable.StringDecoder.Decode(346628);
            recordColumn5.Name = StringTable.StringDecoder.Decode(346636);
            recordColumn5.Width = 60;
            // recordColumn6
            recordColumn6.HeaderText = StringTable.StringDecoder.Decode(346694);
            recordColumn6.Name = StringTable.StringDecoder.Decode(346708);
            recordColumn6.Width = 120;
            // recordColumn7
            recordColumn7.DataPropertyName = StringTable.StringDecoder.Decode(346764);
            recordColumn7.HeaderText = StringTable.StringDecoder.Decode(346776);
            recordColumn7.Name = StringTable.StringDecoder.Decode(346788);
            recordColumn7.Visible = false;
            // RechargeMoney
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(552, 562);
            Controls.Add(searchPanel);
            Controls.Add(mainTabs);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.StringDecoder.Decode(346844);
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = StringTable.StringDecoder.Decode(346874);
            Activated += new EventHandler(HandleActivated);
            FormClosing += new FormClosingEventHandler(HandleFormClosing);
            Load += new EventHandler(HandleLoad);
            Controls.SetChildIndex(mainTabs, 0);
            Controls.SetChildIndex(searchPanel, 0);
            searchPanel.ResumeLayout(false);
            searchPanel.PerformLayout();
            rechargeGroup.ResumeLayout(false);
            rechargeGroup.PerformLayout();
            payPanel.ResumeLayout(false);
            payPanel.PerformLayout();
            payTypeTabs.ResumeLayout(false);
            countTab.ResumeLayout(false);
            countTab.PerformLayout();
            ((ISupportInitialize)countGrid).EndInit();
            historyTab.ResumeLayout(false);
            ((ISupportInitialize)historyGrid).EndInit();
            mainTabs.ResumeLayout(false);
            memberTab.ResumeLayout(false);
            memberInfoGroup.ResumeLayout(false);
            memberInfoGroup.PerformLayout();
            rechargeTab.ResumeLayout(false);
            rechargeTab.PerformLayout();
            ((ISupportInitialize)recordGrid).EndInit();
            gridContextMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Releases the components container with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private MemberPhoto memberPhoto;
        private INTButton rechargeButton;
        private INTButton closeButton;
        private Panel searchPanel;
        private INTButton searchExtraButton;
        private INTButton searchActionButton;
        private INTSearchMember memberSearch;
        private Label searchHintLabel;
        private INTGroupBox rechargeGroup;
        private CheckBox rechargeSmsCheckBox;
        private ComboBox typeComboBox;
        private Label noticeLabel;
        private Label totalCaptionLabel;
        private Label totalValueLabel;
        private Label infoLabel;
        private Label secondAmountLabel;
        private TextBox secondAmountTextBox;
        private TextBox amountTextBox;
        private Label amountLabel;
        private Label hintLabel;
        private Label warningLabel;
        private CheckBox rechargePrintCheckBox;
        private TextBox remarkTextBox;
        private Label remarkLabel;
        private Panel payPanel;
        private TextBox payValueTextBox;
        private Label payValueLabel;
        private ComboBox payComboBox;
        private Label payLabel;
        private INTTabControl payTypeTabs;
        private TabPage countTab;
        private DataGridView countGrid;
        private DataGridViewTextBoxColumn countColumn1;
        private DataGridViewTextBoxColumn countColumn2;
        private DataGridViewTextBoxColumn countColumn3;
        private DataGridViewTextBoxColumn countColumn4;
        private DataGridViewTextBoxColumn countColumn5;
        private DataGridViewTextBoxColumn countColumn6;
        private DataGridViewTextBoxColumn countColumn7;
        private DataGridViewTextBoxColumn countColumn8;
        private CheckBox sendSmsCheckBox;
        private CheckBox countPrintCheckBox;
        private INTButton countCloseButton;
        private INTButton countRechargeButton;
        private LinkLabel removeItemLink;
        private LinkLabel clearItemsLink;
        private LinkLabel addItemLink;
        private TabPage historyTab;
        private DataGridView historyGrid;
        private DataGridViewTextBoxColumn historyColumn1;
        private DataGridViewTextBoxColumn historyColumn2;
        private DataGridViewTextBoxColumn historyColumn3;
        private DataGridViewTextBoxColumn historyColumn4;
        private DataGridViewTextBoxColumn historyColumn5;
        private DataGridViewTextBoxColumn historyColumn6;
        private DataGridViewTextBoxColumn historyColumn7;
        private INTTabControl mainTabs;
        private TabPage memberTab;
        private INTGroupBox memberInfoGroup;
        private Label memIdLabel;
        private Label rightValue4Label;
        private Label rightCaption3Label;
        private Label rightValue3Label;
        private Label rightCaption4Label;
        private Label rightValue2Label;
        private Label rightCaption2Label;
        private Label cardIdLabel;
        private Label cardIdCaptionLabel;
        private Label leftValue4Label;
        private Label leftCaption4Label;
        private Label leftValue3Label;
        private Label leftCaption3Label;
        private Label leftValue2Label;
        private Label leftCaption2Label;
        private Label memNameLabel;
        private Label memNameCaptionLabel;
        private TabPage rechargeTab;
        private Label emptyLabel;
        private DataGridView recordGrid;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem firstMenuItem;
        private ToolStripMenuItem secondMenuItem;
        private INTSearchMember spareSearch;
        private DataGridViewTextBoxColumn recordColumn1;
        private DataGridViewTextBoxColumn recordColumn2;
        private DataGridViewTextBoxColumn recordColumn3;
        private DataGridViewTextBoxColumn recordColumn4;
        private DataGridViewTextBoxColumn recordColumn5;
        private DataGridViewTextBoxColumn recordColumn6;
        private DataGridViewTextBoxColumn recordColumn7;
    }
}
