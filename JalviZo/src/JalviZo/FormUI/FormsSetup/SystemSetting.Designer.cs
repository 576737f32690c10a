using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
namespace JalviZo.FormUI.FormsSetup
{
    public partial class SystemSetting : FormKeyShortcutSkin
    {
        /// <summary>
        /// Builds every control on the settings window and wires its events. Layout on each
        /// container is suspended until all children are placed, so the form does one layout pass
        /// at the end instead of one per property set.
        /// </summary>
        private void InitializeControls()
        {
            // The container owns the tooltips created below with it, so disposing the form
            // disposes those tooltips too.
            components = new Container();
            // The tab control holds seven pages. Their order of addition below sets the tab order
            // the user sees.
            settingsTabs = new JalviZo.Controls.INTTabControl();
            shopTab = new TabPage();
            shopNoteBox = new TextBox();
            shopNoteLabel = new Label();
            shopAddressBox = new TextBox();
            shopAddressLabel = new Label();
            shopPhoneBox = new TextBox();
            shopPhoneLabel = new Label();
            shopNameBox = new TextBox();
            shopNameLabel = new Label();
            generalTab = new TabPage();
            memberGroupBox = new JalviZo.Controls.INTGroupBox();
            memberOptionCheck = new CheckBox();
            firstSignLink = new LinkLabel();
            firstSignCheck = new CheckBox();
            signInPointUnitLabel = new Label();
            signInPointBox = new TextBox();
            signInCheck = new CheckBox();
            clearAllMemPointCheck = new CheckBox();
            clearMemPointCheck = new CheckBox();
            rechargeCountUnitLabel = new Label();
            cardIdCheck = new CheckBox();
            plushCardCheck = new CheckBox();
            initPointForbidCheck = new CheckBox();
            rechargeCountLine = new Panel();
            rechargeCountLimitBox = new JalviZo.Controls.INTNumberTextBox();
            rechargeLimitLine = new Panel();
            rechargeLimitBox = new JalviZo.Controls.INTMoneyTextBox();
            rechargeLimitUnitLabel = new Label();
            rechargeCountLabel = new Label();
            rechargeLimitLabel = new Label();
            enablePasswordCheck = new CheckBox();
            autoLessenLevelCheck = new CheckBox();
            allowInitMoneyCheck = new CheckBox();
            allowEditMoneyCheck = new CheckBox();
            allowEmptyPasswordCheck = new CheckBox();
            remindGroupBox = new JalviZo.Controls.INTGroupBox();
            birthSmsDayBox = new JalviZo.Controls.INTNumberTextBox();
            birthSmsDayLabel = new Label();
            birthSmsCheck = new CheckBox();
            pastSmsDayBox = new JalviZo.Controls.INTNumberTextBox();
            pastSmsDayLabel = new Label();
            pastSmsCheck = new CheckBox();
            goodsWarningLine = new Panel();
            goodsWarningBox = new JalviZo.Controls.INTNumberTextBox();
            goodsWarningLabel = new Label();
            productRemindCheck = new CheckBox();
            birthdayRemindCheck = new CheckBox();
            systemRemindCheck = new CheckBox();
            systemGroupBox = new JalviZo.Controls.INTGroupBox();
            memPhotoOpenButton = new JalviZo.Skin.Control.INTButton();
            memPhotoBrowseButton = new JalviZo.Skin.Control.INTButton();
            memPhotoPathBox = new TextBox();
            memPhotoPathLabel = new Label();
            backupHourBox = new TextBox();
            clearDataMonthBox = new ComboBox();
            backupHourLabel = new Label();
            clearDataMonthLabel = new Label();
            printPointCheck = new CheckBox();
            emailPasswordHintLabel = new Label();
            emailPasswordBox = new TextBox();
            emailPasswordLabel = new Label();
            emailHintLabel = new Label();
            emailSenderHintLabel = new Label();
            backupRunButton = new JalviZo.Skin.Control.INTButton();
            backupOpenButton = new JalviZo.Skin.Control.INTButton();
            emailSenderNameBox = new TextBox();
            emailSenderNameLabel = new Label();
            pointCashLine = new Panel();
            pointNumberLine = new Panel();
            refererPercentLine = new Panel();
            refererFixedPercentLine = new Panel();
            refererRegNumberLine = new Panel();
            rechargeTimeCheck = new CheckBox();
            pointCashBox = new JalviZo.Controls.INTNumberTextBox();
            pointNumberBox = new JalviZo.Controls.INTNumberTextBox();
            pointCashLabel = new Label();
            printBalanceCheck = new CheckBox();
            backupBrowseButton = new JalviZo.Skin.Control.INTButton();
            refererPercentBox = new JalviZo.Controls.INTNumberTextBox();
            backupPathBox = new TextBox();
            refererFixedPercentBox = new JalviZo.Controls.INTNumberTextBox();
            backupPathLabel = new Label();
            refererPercentRadio = new RadioButton();
            refererFixedRadio = new RadioButton();
            refererRegNumberBox = new JalviZo.Controls.INTNumberTextBox();
            refererRegNumberLabel = new Label();
            autoUpdateCheck = new CheckBox();
            showMessageCheck = new CheckBox();
            clearLogDaysBox = new ComboBox();
            clearLogDaysLabel = new Label();
            autoClearLogCheck = new CheckBox();
            consumeTab = new TabPage();
            newPayKeyLabel = new Label();
            newPayKeyBox = new TextBox();
            newPayIdLabel = new Label();
            newPayIdBox = new TextBox();
            newPayCodeCheck = new CheckBox();
            newPayOptionCheck = new CheckBox();
            orderTypePanel = new Panel();
            orderTypeRadio7 = new RadioButton();
            orderTypeRadio6 = new RadioButton();
            orderTypeRadio5 = new RadioButton();
            orderTypeLabel = new Label();
            orderTypeRadio4 = new RadioButton();
            orderTypeRadio3 = new RadioButton();
            orderTypeRadio2 = new RadioButton();
            orderTypeRadio1 = new RadioButton();
            orderTypeRadio0 = new RadioButton();
            memDayGroupBox = new JalviZo.Controls.INTGroupBox();
            memDayHintLabel = new Label();
            memDayCheck = new CheckBox();
            memDayTimeLabel = new Label();
            memDayPanel = new Panel();
            memDayMonthLink = new LinkLabel();
            memDayTypeOneRadio = new RadioButton();
            memDayMonthTimeBox = new TextBox();
            memDayTypeZeroRadio = new RadioButton();
            memDayStartPicker = new DateTimePicker();
            memDayEndPicker = new DateTimePicker();
            memDayToLabel = new Label();
            memDayDiscountLink = new LinkLabel();
            memDayDiscountLabel = new Label();
            memDayDiscountBox = new TextBox();
            activityGroupBox = new JalviZo.Controls.INTGroupBox();
            bothActivityRadio = new RadioButton();
            customActivityRadio = new RadioButton();
            birthdayActivityRadio = new RadioButton();
            activityLabel = new Label();
            discountMoneyCheck = new CheckBox();
            consumeGroupBox = new JalviZo.Controls.INTGroupBox();
            memPriceHintLabel = new Label();
            memPriceCheck = new CheckBox();
            thanTimeLine = new Panel();
            hourMoneyLine = new Panel();
            thanTimeUnitLabel = new Label();
            thanTimeBox = new TextBox();
            thanTimeLabel = new Label();
            hourMoneyBox = new TextBox();
            hourMoneyLabel = new Label();
            decimalLabel = new Label();
            decimalTwoRadio = new RadioButton();
            decimalOneRadio = new RadioButton();
            decimalZeroRadio = new RadioButton();
            noMoneyOrderCheck = new CheckBox();
            changeMoneyRePointCheck = new CheckBox();
            changeMoneyCheck = new CheckBox();
            staffCommissionCheck = new CheckBox();
            noMoneyPointCheck = new CheckBox();
            countOrderPointCheck = new CheckBox();
            emptyBillsCheck = new CheckBox();
            travelerMemCheck = new CheckBox();
            completedClearMemCheck = new CheckBox();
            staffMoneyTypeGroup = new GroupBox();
            staffMoneyTypeOneRadio = new RadioButton();
            staffMoneyTypeTwoRadio = new RadioButton();
            printTab = new TabPage();
            printGroupBox = new GroupBox();
            reportPrintCount = new NumericUpDown();
            reportPrintCountLabel = new Label();
            reportPrintCheck = new CheckBox();
            signPrintCount = new NumericUpDown();
            signPrintCountLabel = new Label();
            signPrintCheck = new CheckBox();
            pointExpPrintCount = new NumericUpDown();
            pointExpPrintCountLabel = new Label();
            pointExpPrintCheck = new CheckBox();
            countExpPrintCount = new NumericUpDown();
            countExpPrintCountLabel = new Label();
            countExpPrintCheck = new CheckBox();
            quickExpPrintCount = new NumericUpDown();
            quickExpPrintCountLabel = new Label();
            quickExpPrintCheck = new CheckBox();
            goodsExpPrintCount = new NumericUpDown();
            goodsExpPrintCountLabel = new Label();
            goodsExpPrintCheck = new CheckBox();
            countPrintCount = new NumericUpDown();
            countPrintCountLabel = new Label();
            countPrintCheck = new CheckBox();
            rechargePrintCount = new NumericUpDown();
            rechargePrintCountLabel = new Label();
            rechargePrintCheck = new CheckBox();
            registerPrintCount = new NumericUpDown();
            registerPrintCountLabel = new Label();
            printItemsLabel = new Label();
            registerPrintCheck = new CheckBox();
            printTypeHintLabel = new Label();
            printTypeThreeRadio = new RadioButton();
            printTypeTwoRadio = new RadioButton();
            printHintLabel = new Label();
            printHintLabel2 = new Label();
            printTypeOneRadio = new RadioButton();
            printTypeZeroRadio = new RadioButton();
            printTypeLabel = new Label();
            printerInfoLabel = new Label();
            printNumberBox = new NumericUpDown();
            printNumberLabel = new Label();
            autoPrintCheck = new CheckBox();
            footNoteBox = new TextBox();
            printTitleBox = new TextBox();
            footNoteLabel = new Label();
            printTitleLabel = new Label();
            gaugeWidthBox = new ComboBox();
            gaugeWidthLabel = new Label();
            printerBox = new ComboBox();
            printerLabel = new Label();
            deviceTab = new TabPage();
            fingerGroupBox = new GroupBox();
            fingerPasswordCheck = new CheckBox();
            fingerCheck = new CheckBox();
            portGroupBox = new GroupBox();
            portBaudCheck = new CheckBox();
            portTestBox = new TextBox();
            portBaudHintLabel = new Label();
            baudBox = new ComboBox();
            portLabel = new Label();
            portBox = new ComboBox();
            baudLabel = new Label();
            portTestButton = new JalviZo.Skin.Control.INTButton();
            portTestLabel = new Label();
            phoneGroupBox = new GroupBox();
            autoPhoneCheck = new CheckBox();
            autoPhoneHintLabel = new Label();
            recordFormatLabel = new Label();
            recordPathBrowseButton = new JalviZo.Skin.Control.INTButton();
            recordPathLabel = new Label();
            recordPathBox = new TextBox();
            recordFormatBox = new ComboBox();
            autoRecordCheck = new CheckBox();
            cardTab = new TabPage();
            licenseGroupBox = new JalviZo.Controls.INTGroupBox();
            printCardEnableCheck = new CheckBox();
            licenseHintLabel = new Label();
            printCardTypeBox = new ComboBox();
            spPasswordHintLabel = new Label();
            licenseNoteLabel = new Label();
            spPasswordLabel = new Label();
            printCardTypeLink = new LinkLabel();
            licenseResetButton = new Button();
            spPasswordBox = new TextBox();
            spPasswordConfirmLabel = new Label();
            spPasswordLink = new LinkLabel();
            spPasswordConfirmBox = new TextBox();
            spPasswordNoteLabel = new Label();
            licenseSaveButton = new Button();
            icCardGroupBox = new JalviZo.Controls.INTGroupBox();
            icCardTypeLabel = new Label();
            icCardTestButton = new JalviZo.Skin.Control.INTButton();
            icCardHintLabel = new Label();
            useIcCardCheck = new CheckBox();
            icCardTypeBox = new ComboBox();
            imageTab = new TabPage();
            bottomImageHintLabel = new Label();
            middleImageHintLabel = new Label();
            topImageHintLabel = new Label();
            showImagesCheck = new CheckBox();
            bottomImagePathBox = new TextBox();
            bottomImagePathLabel = new Label();
            middleImagePathBox = new TextBox();
            middleImagePathLabel = new Label();
            topImagePathBox = new TextBox();
            topImagePathLabel = new Label();
            imageInfoLabel = new Label();
            bottomImageButton = new JalviZo.Skin.Control.INTButton();
            middleImageButton = new JalviZo.Skin.Control.INTButton();
            bottomImagePicture = new PictureBox();
            middleImagePicture = new PictureBox();
            topImageButton = new JalviZo.Skin.Control.INTButton();
            topImagePicture = new PictureBox();
            saveButton = new JalviZo.Skin.Control.INTButton();
            closeButton = new JalviZo.Skin.Control.INTButton();
            folderDialog = new FolderBrowserDialog();
            legacyPathButton = new JalviZo.Skin.Control.INTButton();
            legacyPathBox = new TextBox();
            legacyOptionCheck = new CheckBox();
            legacyEnableCheck = new CheckBox();
            legacyFormatBox = new ComboBox();
            legacyPathLabel = new Label();
            legacyFormatLabel = new Label();
            // These tooltips are constructed with the components container so they are disposed
            // with the form. The file dialogs and folder dialog are not added to it.
            infoToolTip = new ToolTip(components);
            hintToolTip = new ToolTip(components);
            directoryEntry = new DirectoryEntry();
            resetButton = new JalviZo.Skin.Control.INTButton();
            longToolTip = new ToolTip(components);
            firstImageDialog = new OpenFileDialog();
            secondImageDialog = new OpenFileDialog();
            thirdImageDialog = new OpenFileDialog();
            // Every SuspendLayout here is paired with a ResumeLayout at the end of the method.
            // Adding a container without both calls lets it lay out partly built.
            settingsTabs.SuspendLayout();
            shopTab.SuspendLayout();
            generalTab.SuspendLayout();
            memberGroupBox.SuspendLayout();
            remindGroupBox.SuspendLayout();
            systemGroupBox.SuspendLayout();
            consumeTab.SuspendLayout();
            orderTypePanel.SuspendLayout();
            memDayGroupBox.SuspendLayout();
            memDayPanel.SuspendLayout();
            activityGroupBox.SuspendLayout();
            consumeGroupBox.SuspendLayout();
            staffMoneyTypeGroup.SuspendLayout();
            printTab.SuspendLayout();
            // BeginInit defers range checks on the NumericUpDown controls. Maximum and Value can
            // then be set in any order without Value being clamped against an unfinished range.
            printGroupBox.SuspendLayout();
            ((ISupportInitialize)reportPrintCount).BeginInit();
            ((ISupportInitialize)signPrintCount).BeginInit();
            ((ISupportInitialize)pointExpPrintCount).BeginInit();
            ((ISupportInitialize)countExpPrintCount).BeginInit();
            ((ISupportInitialize)quickExpPrintCount).BeginInit();
            ((ISupportInitialize)goodsExpPrintCount).BeginInit();
            ((ISupportInitialize)countPrintCount).BeginInit();
            ((ISupportInitialize)rechargePrintCount).BeginInit();
            ((ISupportInitialize)registerPrintCount).BeginInit();
            ((ISupportInitialize)printNumberBox).BeginInit();
            // Suspension continues for the remaining tabs and group boxes in the same order they
            // are resumed later.
            deviceTab.SuspendLayout();
            fingerGroupBox.SuspendLayout();
            portGroupBox.SuspendLayout();
            phoneGroupBox.SuspendLayout();
            cardTab.SuspendLayout();
            licenseGroupBox.SuspendLayout();
            icCardGroupBox.SuspendLayout();
            imageTab.SuspendLayout();
            ((ISupportInitialize)bottomImagePicture).BeginInit();
            ((ISupportInitialize)middleImagePicture).BeginInit();
            ((ISupportInitialize)topImagePicture).BeginInit();
            // The form itself is suspended last and resumed last, so its own layout runs after
            // every child is complete.
            this.SuspendLayout();
            // settingsTabs
            settingsTabs.Controls.Add(shopTab);
            // The tab page order fixes the index of each page inside settingsTabs. Code that
            // selects a page by index depends on this order.
            settingsTabs.Controls.Add(generalTab);
            settingsTabs.Controls.Add(consumeTab);
            settingsTabs.Controls.Add(printTab);
            settingsTabs.Controls.Add(deviceTab);
            settingsTabs.Controls.Add(cardTab);
            settingsTabs.Controls.Add(imageTab);
            // A width of 0 lets the tab control size each header to its text, while the height
            // stays fixed at 20 pixels.
            settingsTabs.ItemSize = new Size(0, 20);
            settingsTabs.Location = new Point(8, 36);
            settingsTabs.Name = StringTable.StringDecoder.Decode(487694);
            // Horizontal padding of 9 widens each tab header around its text.
            settingsTabs.Padding = new Point(9, 0);
            settingsTabs.PageBorderColor = Color.FromArgb(132, 130, 132);
            // The shop details page is shown first when the form opens.
            settingsTabs.SelectedIndex = 0;
            settingsTabs.Size = new Size(635, 562);
            settingsTabs.TabIndex = 0;
            // shopTab
            shopTab.BackColor = Color.FromArgb(250, 251, 248);
            // The controls on each page are positioned absolutely, so the order they are added
            // does not affect where they appear. It does affect z-order if any controls overlap.
            shopTab.Controls.Add(shopNoteBox);
            shopTab.Controls.Add(shopNoteLabel);
            shopTab.Controls.Add(shopAddressBox);
            shopTab.Controls.Add(shopAddressLabel);
            shopTab.Controls.Add(shopPhoneBox);
            shopTab.Controls.Add(shopPhoneLabel);
            shopTab.Controls.Add(shopNameBox);
            shopTab.Controls.Add(shopNameLabel);
            shopTab.Location = new Point(4, 24);
            shopTab.Margin = new Padding(0);
            shopTab.Name = StringTable.StringDecoder.Decode(487726);
            shopTab.Size = new Size(627, 534);
            shopTab.TabIndex = 0;
            shopTab.Text = StringTable.StringDecoder.Decode(487764);
            // shopNoteBox
            shopNoteBox.Location = new Point(123, 185);
            // Multiline lets the note take several lines. Plain text boxes ignore the height set
            // below, but a multiline box keeps 123 pixels.
            shopNoteBox.Multiline = true;
            shopNoteBox.Name = StringTable.StringDecoder.Decode(487776);
            shopNoteBox.Size = new Size(346, 123);
            shopNoteBox.TabIndex = 7;
            // shopNoteLabel
            shopNoteLabel.AutoSize = true;
            shopNoteLabel.BackColor = Color.Transparent;
            shopNoteLabel.Location = new Point(54, 185);
            shopNoteLabel.Name = StringTable.StringDecoder.Decode(487810);
            shopNoteLabel.Size = new Size(59, 12);
            shopNoteLabel.TabIndex = 6;
            shopNoteLabel.Text = StringTable.StringDecoder.Decode(487844);
            // shopAddressBox
            shopAddressBox.Location = new Point(123, 143);
            shopAddressBox.Name = StringTable.StringDecoder.Decode(487858);
            shopAddressBox.Size = new Size(346, 21);
            shopAddressBox.TabIndex = 5;
            // shopAddressLabel
            shopAddressLabel.AutoSize = true;
            shopAddressLabel.BackColor = Color.Transparent;
            shopAddressLabel.Location = new Point(54, 143);
            shopAddressLabel.Name = StringTable.StringDecoder.Decode(487882);
            shopAddressLabel.Size = new Size(59, 12);
            shopAddressLabel.TabIndex = 4;
            shopAddressLabel.Text = StringTable.StringDecoder.Decode(487906);
            // shopPhoneBox
            shopPhoneBox.Location = new Point(123, 100);
            shopPhoneBox.Name = StringTable.StringDecoder.Decode(487920);
            shopPhoneBox.Size = new Size(346, 21);
            shopPhoneBox.TabIndex = 3;
            // shopPhoneLabel
            shopPhoneLabel.AutoSize = true;
            shopPhoneLabel.BackColor = Color.Transparent;
            shopPhoneLabel.Location = new Point(54, 100);
            shopPhoneLabel.Name = StringTable.StringDecoder.Decode(487952);
            shopPhoneLabel.Size = new Size(59, 12);
            shopPhoneLabel.TabIndex = 2;
            shopPhoneLabel.Text = StringTable.StringDecoder.Decode(487984);
            // shopNameBox
            shopNameBox.Location = new Point(123, 56);
            shopNameBox.Name = StringTable.StringDecoder.Decode(487998);
            shopNameBox.Size = new Size(346, 21);
            shopNameBox.TabIndex = 1;
            // shopNameLabel
            shopNameLabel.AutoSize = true;
            shopNameLabel.BackColor = Color.Transparent;
            shopNameLabel.Location = new Point(54, 58);
            shopNameLabel.Name = StringTable.StringDecoder.Decode(488030);
            shopNameLabel.Size = new Size(59, 12);
            shopNameLabel.TabIndex = 0;
            shopNameLabel.Text = StringTable.StringDecoder.Decode(488062);
            // generalTab
            generalTab.AutoScroll = true;
            generalTab.AutoScrollMargin = new Size(0, 5);
            generalTab.AutoScrollMinSize = new Size(0, 5);
            generalTab.BackColor = Color.FromArgb(250, 251, 248);
            generalTab.Controls.Add(memberGroupBox);
            generalTab.Controls.Add(remindGroupBox);
            generalTab.Controls.Add(systemGroupBox);
            generalTab.Location = new Point(4, 24);
            generalTab.Margin = new Padding(0);
            generalTab.Name = StringTable.StringDecoder.Decode(488076);
            generalTab.Size = new Size(627, 534);
            generalTab.TabIndex = 1;
            generalTab.Text = StringTable.StringDecoder.Decode(488110);
            // memberGroupBox
            memberGroupBox.BackColor = Color.Transparent;
            memberGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            // Check boxes, text boxes and labels in this group are laid out in two columns, at x =
            // 12 and x = 278.
            memberGroupBox.Controls.Add(memberOptionCheck);
            memberGroupBox.Controls.Add(firstSignLink);
            memberGroupBox.Controls.Add(firstSignCheck);
            memberGroupBox.Controls.Add(signInPointUnitLabel);
            memberGroupBox.Controls.Add(signInPointBox);
            memberGroupBox.Controls.Add(signInCheck);
            memberGroupBox.Controls.Add(clearAllMemPointCheck);
            memberGroupBox.Controls.Add(clearMemPointCheck);
            memberGroupBox.Controls.Add(rechargeCountUnitLabel);
            memberGroupBox.Controls.Add(cardIdCheck);
            memberGroupBox.Controls.Add(plushCardCheck);
            memberGroupBox.Controls.Add(initPointForbidCheck);
            memberGroupBox.Controls.Add(rechargeCountLine);
            memberGroupBox.Controls.Add(rechargeCountLimitBox);
            memberGroupBox.Controls.Add(rechargeLimitLine);
            memberGroupBox.Controls.Add(rechargeLimitBox);
            memberGroupBox.Controls.Add(rechargeLimitUnitLabel);
            memberGroupBox.Controls.Add(rechargeCountLabel);
            memberGroupBox.Controls.Add(rechargeLimitLabel);
            memberGroupBox.Controls.Add(enablePasswordCheck);
            memberGroupBox.Controls.Add(autoLessenLevelCheck);
            memberGroupBox.Controls.Add(allowInitMoneyCheck);
            memberGroupBox.Controls.Add(allowEditMoneyCheck);
            memberGroupBox.Controls.Add(allowEmptyPasswordCheck);
            memberGroupBox.Font = new Font(StringTable.StringDecoder.Decode(488126), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            memberGroupBox.Location = new Point(0, 6);
            memberGroupBox.Name = StringTable.StringDecoder.Decode(488134);
            memberGroupBox.Size = new Size(607, 202);
            memberGroupBox.TabIndex = 28;
            memberGroupBox.TabStop = false;
            memberGroupBox.Text = StringTable.StringDecoder.Decode(488168);
            // memberOptionCheck
            memberOptionCheck.AutoSize = true;
            memberOptionCheck.Location = new Point(12, 168);
            memberOptionCheck.Name = StringTable.StringDecoder.Decode(488180);
            memberOptionCheck.Size = new Size(120, 16);
            memberOptionCheck.TabIndex = 29;
            memberOptionCheck.Text = StringTable.StringDecoder.Decode(488220);
            memberOptionCheck.UseVisualStyleBackColor = true;
            // firstSignLink
            firstSignLink.AutoSize = true;
            firstSignLink.Location = new Point(471, 147);
            firstSignLink.Name = StringTable.StringDecoder.Decode(488240);
            firstSignLink.Size = new Size(29, 12);
            firstSignLink.TabIndex = 28;
            firstSignLink.TabStop = true;
            firstSignLink.Text = StringTable.StringDecoder.Decode(488264);
            // The link opens whatever OnFirstSignLinkClicked shows. It sits right after
            // firstSignCheck on the same row.
            firstSignLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnFirstSignLinkClicked);
            // firstSignCheck
            firstSignCheck.AutoSize = true;
            firstSignCheck.Location = new Point(278, 145);
            firstSignCheck.Name = StringTable.StringDecoder.Decode(488272);
            firstSignCheck.Size = new Size(192, 16);
            firstSignCheck.TabIndex = 27;
            firstSignCheck.Text = StringTable.StringDecoder.Decode(488308);
            firstSignCheck.UseVisualStyleBackColor = true;
            // signInPointUnitLabel
            signInPointUnitLabel.AutoSize = true;
            signInPointUnitLabel.Location = new Point(186, 148);
            signInPointUnitLabel.Name = StringTable.StringDecoder.Decode(488340);
            signInPointUnitLabel.Size = new Size(17, 12);
            signInPointUnitLabel.TabIndex = 26;
            signInPointUnitLabel.Text = StringTable.StringDecoder.Decode(488356);
            // signInPointBox
            signInPointBox.Location = new Point(133, 143);
            signInPointBox.Name = StringTable.StringDecoder.Decode(488362);
            signInPointBox.Size = new Size(49, 21);
            signInPointBox.TabIndex = 25;
            signInPointBox.Text = StringTable.StringDecoder.Decode(488404);
            // signInCheck
            signInCheck.AutoSize = true;
            signInCheck.Location = new Point(12, 146);
            signInCheck.Name = StringTable.StringDecoder.Decode(488410);
            signInCheck.Size = new Size(120, 16);
            signInCheck.TabIndex = 15;
            signInCheck.Text = StringTable.StringDecoder.Decode(488442);
            signInCheck.UseVisualStyleBackColor = true;
            // OnSignInCheckedChanged runs on every check change, including changes made from code
            // while the form loads settings.
            signInCheck.CheckedChanged += new EventHandler(OnSignInCheckedChanged);
            // clearAllMemPointCheck
            clearAllMemPointCheck.AutoSize = true;
            clearAllMemPointCheck.Location = new Point(278, 104);
            clearAllMemPointCheck.Name = StringTable.StringDecoder.Decode(488462);
            clearAllMemPointCheck.Size = new Size(144, 16);
            clearAllMemPointCheck.TabIndex = 14;
            clearAllMemPointCheck.Text = StringTable.StringDecoder.Decode(488516);
            clearAllMemPointCheck.UseVisualStyleBackColor = true;
            // clearMemPointCheck
            clearMemPointCheck.AutoSize = true;
            clearMemPointCheck.Location = new Point(12, 104);
            clearMemPointCheck.Name = StringTable.StringDecoder.Decode(488540);
            clearMemPointCheck.Size = new Size(144, 16);
            clearMemPointCheck.TabIndex = 13;
            clearMemPointCheck.Text = StringTable.StringDecoder.Decode(488588);
            clearMemPointCheck.UseVisualStyleBackColor = true;
            // rechargeCountUnitLabel
            rechargeCountUnitLabel.AutoSize = true;
            rechargeCountUnitLabel.ForeColor = Color.Blue;
            rechargeCountUnitLabel.Location = new Point(451, 127);
            rechargeCountUnitLabel.Name = StringTable.StringDecoder.Decode(488612);
            rechargeCountUnitLabel.Size = new Size(71, 12);
            rechargeCountUnitLabel.TabIndex = 12;
            rechargeCountUnitLabel.Text = StringTable.StringDecoder.Decode(488630);
            // cardIdCheck
            cardIdCheck.AutoSize = true;
            cardIdCheck.Location = new Point(278, 82);
            cardIdCheck.Name = StringTable.StringDecoder.Decode(488650);
            cardIdCheck.Size = new Size(156, 16);
            cardIdCheck.TabIndex = 9;
            cardIdCheck.Text = StringTable.StringDecoder.Decode(488698);
            cardIdCheck.UseVisualStyleBackColor = true;
            // plushCardCheck
            plushCardCheck.AutoSize = true;
            plushCardCheck.Location = new Point(278, 39);
            plushCardCheck.Name = StringTable.StringDecoder.Decode(488724);
            plushCardCheck.Size = new Size(216, 16);
            plushCardCheck.TabIndex = 8;
            plushCardCheck.Text = StringTable.StringDecoder.Decode(488770);
            plushCardCheck.UseVisualStyleBackColor = true;
            // initPointForbidCheck
            initPointForbidCheck.AutoSize = true;
            initPointForbidCheck.Location = new Point(12, 82);
            initPointForbidCheck.Name = StringTable.StringDecoder.Decode(488808);
            initPointForbidCheck.Size = new Size(180, 16);
            initPointForbidCheck.TabIndex = 7;
            initPointForbidCheck.Text = StringTable.StringDecoder.Decode(488866);
            initPointForbidCheck.UseVisualStyleBackColor = true;
            // rechargeCountLine
            rechargeCountLine.BackColor = Color.Blue;
            rechargeCountLine.Location = new Point(384, 138);
            rechargeCountLine.Margin = new Padding(0);
            rechargeCountLine.Name = StringTable.StringDecoder.Decode(488896);
            rechargeCountLine.Size = new Size(60, 1);
            rechargeCountLine.TabIndex = 11;
            // rechargeCountLimitBox
            rechargeCountLimitBox.BackColor = Color.FromArgb(250, 251, 248);
            // BorderStyle None together with the page background colour makes the box look like
            // inline text. The panel just below it supplies the underline.
            rechargeCountLimitBox.BorderStyle = BorderStyle.None;
            rechargeCountLimitBox.ForeColor = Color.FromArgb(192, 0, 0);
            rechargeCountLimitBox.Location = new Point(383, 124);
            rechargeCountLimitBox.Name = StringTable.StringDecoder.Decode(488912);
            rechargeCountLimitBox.Size = new Size(60, 14);
            rechargeCountLimitBox.TabIndex = 6;
            // OnNumberKeyPress is shared by every numeric box on the window. Changing it changes
            // what can be typed in all of them.
            rechargeCountLimitBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // rechargeLimitLine
            rechargeLimitLine.BackColor = Color.Blue;
            rechargeLimitLine.Location = new Point(96, 137);
            rechargeLimitLine.Margin = new Padding(0);
            rechargeLimitLine.Name = StringTable.StringDecoder.Decode(488972);
            rechargeLimitLine.Size = new Size(60, 1);
            rechargeLimitLine.TabIndex = 10;
            // rechargeLimitBox
            rechargeLimitBox.BackColor = Color.FromArgb(250, 251, 248);
            rechargeLimitBox.BorderStyle = BorderStyle.None;
            rechargeLimitBox.Font = new Font(StringTable.StringDecoder.Decode(488986), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            rechargeLimitBox.ForeColor = Color.FromArgb(192, 0, 0);
            // The box starts at y = 124 and is 14 pixels tall, so it ends at 138. Its underline
            // panel sits at y = 137, one pixel inside that bottom edge.
            rechargeLimitBox.Location = new Point(96, 124);
            rechargeLimitBox.Name = StringTable.StringDecoder.Decode(488994);
            rechargeLimitBox.Size = new Size(60, 14);
            rechargeLimitBox.TabIndex = 5;
            rechargeLimitBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // rechargeLimitUnitLabel
            rechargeLimitUnitLabel.AutoSize = true;
            rechargeLimitUnitLabel.ForeColor = Color.Blue;
            rechargeLimitUnitLabel.Location = new Point(161, 127);
            rechargeLimitUnitLabel.Name = StringTable.StringDecoder.Decode(489044);
            rechargeLimitUnitLabel.Size = new Size(71, 12);
            rechargeLimitUnitLabel.TabIndex = 5;
            rechargeLimitUnitLabel.Text = StringTable.StringDecoder.Decode(489062);
            // rechargeCountLabel
            rechargeCountLabel.AutoSize = true;
            rechargeCountLabel.Location = new Point(275, 127);
            rechargeCountLabel.Name = StringTable.StringDecoder.Decode(489082);
            rechargeCountLabel.Size = new Size(107, 12);
            rechargeCountLabel.TabIndex = 3;
            rechargeCountLabel.Text = StringTable.StringDecoder.Decode(489100);
            // rechargeLimitLabel
            rechargeLimitLabel.AutoSize = true;
            rechargeLimitLabel.Location = new Point(10, 126);
            rechargeLimitLabel.Name = StringTable.StringDecoder.Decode(489122);
            rechargeLimitLabel.Size = new Size(83, 12);
            rechargeLimitLabel.TabIndex = 3;
            rechargeLimitLabel.Text = StringTable.StringDecoder.Decode(489140);
            // enablePasswordCheck
            enablePasswordCheck.AutoSize = true;
            enablePasswordCheck.Location = new Point(12, 60);
            enablePasswordCheck.Name = StringTable.StringDecoder.Decode(489158);
            enablePasswordCheck.Size = new Size(210, 16);
            enablePasswordCheck.TabIndex = 4;
            enablePasswordCheck.Text = StringTable.StringDecoder.Decode(489210);
            enablePasswordCheck.UseVisualStyleBackColor = true;
            // autoLessenLevelCheck
            autoLessenLevelCheck.AutoSize = true;
            autoLessenLevelCheck.Location = new Point(278, 17);
            autoLessenLevelCheck.Name = StringTable.StringDecoder.Decode(489248);
            autoLessenLevelCheck.Size = new Size(96, 16);
            autoLessenLevelCheck.TabIndex = 1;
            autoLessenLevelCheck.Text = StringTable.StringDecoder.Decode(489302);
            autoLessenLevelCheck.UseVisualStyleBackColor = true;
            // This handler is wired to Click rather than CheckedChanged, so it runs only when the
            // user clicks and not when code sets Checked.
            autoLessenLevelCheck.Click += new EventHandler(OnAutoLessenLevelClick);
            // allowInitMoneyCheck
            allowInitMoneyCheck.AutoSize = true;
            allowInitMoneyCheck.Location = new Point(278, 60);
            allowInitMoneyCheck.Name = StringTable.StringDecoder.Decode(489318);
            allowInitMoneyCheck.Size = new Size(168, 16);
            allowInitMoneyCheck.TabIndex = 3;
            allowInitMoneyCheck.Text = StringTable.StringDecoder.Decode(489376);
            allowInitMoneyCheck.UseVisualStyleBackColor = true;
            // allowEditMoneyCheck
            allowEditMoneyCheck.AutoSize = true;
            allowEditMoneyCheck.Location = new Point(12, 39);
            allowEditMoneyCheck.Name = StringTable.StringDecoder.Decode(489404);
            allowEditMoneyCheck.Size = new Size(192, 16);
            allowEditMoneyCheck.TabIndex = 2;
            allowEditMoneyCheck.Text = StringTable.StringDecoder.Decode(489464);
            allowEditMoneyCheck.UseVisualStyleBackColor = true;
            // This one is also wired to Click, so setting Checked in code does not trigger
            // OnAllowEditMoneyClick.
            allowEditMoneyCheck.Click += new EventHandler(OnAllowEditMoneyClick);
            // allowEmptyPasswordCheck
            allowEmptyPasswordCheck.AutoSize = true;
            allowEmptyPasswordCheck.Location = new Point(12, 17);
            allowEmptyPasswordCheck.Name = StringTable.StringDecoder.Decode(489496);
            allowEmptyPasswordCheck.Size = new Size(120, 16);
            allowEmptyPasswordCheck.TabIndex = 0;
            allowEmptyPasswordCheck.Text = StringTable.StringDecoder.Decode(489546);
            allowEmptyPasswordCheck.UseVisualStyleBackColor = true;
            // remindGroupBox
            remindGroupBox.BackColor = Color.Transparent;
            remindGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            remindGroupBox.Controls.Add(birthSmsDayBox);
            remindGroupBox.Controls.Add(birthSmsDayLabel);
            remindGroupBox.Controls.Add(birthSmsCheck);
            remindGroupBox.Controls.Add(pastSmsDayBox);
            remindGroupBox.Controls.Add(pastSmsDayLabel);
            remindGroupBox.Controls.Add(pastSmsCheck);
            remindGroupBox.Controls.Add(goodsWarningLine);
            remindGroupBox.Controls.Add(goodsWarningBox);
            remindGroupBox.Controls.Add(goodsWarningLabel);
            remindGroupBox.Controls.Add(productRemindCheck);
            remindGroupBox.Controls.Add(birthdayRemindCheck);
            remindGroupBox.Controls.Add(systemRemindCheck);
            remindGroupBox.Location = new Point(0, 214);
            remindGroupBox.Name = StringTable.StringDecoder.Decode(489566);
            remindGroupBox.Size = new Size(607, 107);
            remindGroupBox.TabIndex = 30;
            remindGroupBox.TabStop = false;
            remindGroupBox.Text = StringTable.StringDecoder.Decode(489600);
            // birthSmsDayBox
            birthSmsDayBox.BackColor = Color.FromArgb(250, 251, 248);
            birthSmsDayBox.ForeColor = Color.FromArgb(192, 0, 0);
            birthSmsDayBox.Location = new Point(181, 85);
            birthSmsDayBox.Name = StringTable.StringDecoder.Decode(489612);
            birthSmsDayBox.Size = new Size(40, 21);
            birthSmsDayBox.TabIndex = 32;
            birthSmsDayBox.Text = StringTable.StringDecoder.Decode(489654);
            // The birthday and overdue SMS controls are created hidden. Code elsewhere has to set
            // Visible for them to appear; the handlers stay attached either way.
            birthSmsDayBox.Visible = false;
            // birthSmsDayLabel
            birthSmsDayLabel.AutoSize = true;
            birthSmsDayLabel.Location = new Point(146, 88);
            birthSmsDayLabel.Name = StringTable.StringDecoder.Decode(489660);
            birthSmsDayLabel.Size = new Size(161, 12);
            birthSmsDayLabel.TabIndex = 31;
            birthSmsDayLabel.Text = StringTable.StringDecoder.Decode(489678);
            birthSmsDayLabel.Visible = false;
            // birthSmsCheck
            birthSmsCheck.AutoSize = true;
            birthSmsCheck.Location = new Point(12, 87);
            birthSmsCheck.Name = StringTable.StringDecoder.Decode(489718);
            birthSmsCheck.Size = new Size(120, 16);
            birthSmsCheck.TabIndex = 30;
            birthSmsCheck.Text = StringTable.StringDecoder.Decode(489766);
            birthSmsCheck.UseVisualStyleBackColor = true;
            birthSmsCheck.Visible = false;
            // OnBirthSmsCheckedChanged fires even while the check box is hidden if code changes
            // Checked.
            birthSmsCheck.CheckedChanged += new EventHandler(OnBirthSmsCheckedChanged);
            // pastSmsDayBox
            pastSmsDayBox.BackColor = Color.FromArgb(250, 251, 248);
            pastSmsDayBox.ForeColor = Color.FromArgb(192, 0, 0);
            pastSmsDayBox.Location = new Point(181, 63);
            pastSmsDayBox.Name = StringTable.StringDecoder.Decode(489786);
            pastSmsDayBox.Size = new Size(40, 21);
            pastSmsDayBox.TabIndex = 29;
            pastSmsDayBox.Text = StringTable.StringDecoder.Decode(489826);
            pastSmsDayBox.Visible = false;
            // pastSmsDayLabel
            pastSmsDayLabel.AutoSize = true;
            pastSmsDayLabel.Location = new Point(146, 68);
            pastSmsDayLabel.Name = StringTable.StringDecoder.Decode(489832);
            pastSmsDayLabel.Size = new Size(161, 12);
            pastSmsDayLabel.TabIndex = 28;
            pastSmsDayLabel.Text = StringTable.StringDecoder.Decode(489850);
            pastSmsDayLabel.Visible = false;
            // pastSmsCheck
            pastSmsCheck.AutoSize = true;
            pastSmsCheck.Location = new Point(12, 67);
            pastSmsCheck.Name = StringTable.StringDecoder.Decode(489890);
            pastSmsCheck.Size = new Size(120, 16);
            pastSmsCheck.TabIndex = 27;
            pastSmsCheck.Text = StringTable.StringDecoder.Decode(489936);
            pastSmsCheck.UseVisualStyleBackColor = true;
            pastSmsCheck.Visible = false;
            // OnPastSmsCheckedChanged fires even while the check box is hidden if code changes
            // Checked.
            pastSmsCheck.CheckedChanged += new EventHandler(OnPastSmsCheckedChanged);
            // goodsWarningLine
            goodsWarningLine.BackColor = Color.Blue;
            goodsWarningLine.Location = new Point(363, 59);
            goodsWarningLine.Margin = new Padding(0);
            goodsWarningLine.Name = StringTable.StringDecoder.Decode(489956);
            goodsWarningLine.Size = new Size(40, 1);
            goodsWarningLine.TabIndex = 26;
            // goodsWarningBox
            goodsWarningBox.BackColor = Color.FromArgb(250, 251, 248);
            goodsWarningBox.BorderStyle = BorderStyle.None;
            goodsWarningBox.ForeColor = Color.FromArgb(192, 0, 0);
            goodsWarningBox.Location = new Point(363, 45);
            goodsWarningBox.Name = StringTable.StringDecoder.Decode(489972);
            goodsWarningBox.Size = new Size(40, 14);
            goodsWarningBox.TabIndex = 4;
            goodsWarningBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // goodsWarningLabel
            goodsWarningLabel.AutoSize = true;
            goodsWarningLabel.Location = new Point(278, 47);
            goodsWarningLabel.Name = StringTable.StringDecoder.Decode(490032);
            goodsWarningLabel.Size = new Size(257, 12);
            goodsWarningLabel.TabIndex = 3;
            goodsWarningLabel.Text = StringTable.StringDecoder.Decode(490048);
            // productRemindCheck
            productRemindCheck.AutoSize = true;
            productRemindCheck.Location = new Point(12, 45);
            productRemindCheck.Name = StringTable.StringDecoder.Decode(490106);
            productRemindCheck.Size = new Size(192, 16);
            productRemindCheck.TabIndex = 2;
            productRemindCheck.Text = StringTable.StringDecoder.Decode(490148);
            productRemindCheck.UseVisualStyleBackColor = true;
            // birthdayRemindCheck
            birthdayRemindCheck.AutoSize = true;
            birthdayRemindCheck.Location = new Point(278, 22);
            birthdayRemindCheck.Name = StringTable.StringDecoder.Decode(490180);
            birthdayRemindCheck.Size = new Size(168, 16);
            birthdayRemindCheck.TabIndex = 1;
            birthdayRemindCheck.Text = StringTable.StringDecoder.Decode(490228);
            birthdayRemindCheck.UseVisualStyleBackColor = true;
            // systemRemindCheck
            systemRemindCheck.AutoSize = true;
            systemRemindCheck.Location = new Point(12, 22);
            systemRemindCheck.Name = StringTable.StringDecoder.Decode(490256);
            systemRemindCheck.Size = new Size(180, 16);
            systemRemindCheck.TabIndex = 0;
            systemRemindCheck.Text = StringTable.StringDecoder.Decode(490298);
            systemRemindCheck.UseVisualStyleBackColor = true;
            // systemGroupBox
            systemGroupBox.BackColor = Color.Transparent;
            systemGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            systemGroupBox.Controls.Add(memPhotoOpenButton);
            systemGroupBox.Controls.Add(memPhotoBrowseButton);
            systemGroupBox.Controls.Add(memPhotoPathBox);
            systemGroupBox.Controls.Add(memPhotoPathLabel);
            systemGroupBox.Controls.Add(backupHourBox);
            systemGroupBox.Controls.Add(clearDataMonthBox);
            systemGroupBox.Controls.Add(backupHourLabel);
            systemGroupBox.Controls.Add(clearDataMonthLabel);
            systemGroupBox.Controls.Add(printPointCheck);
            systemGroupBox.Controls.Add(emailPasswordHintLabel);
            systemGroupBox.Controls.Add(emailPasswordBox);
            systemGroupBox.Controls.Add(emailPasswordLabel);
            systemGroupBox.Controls.Add(emailHintLabel);
            systemGroupBox.Controls.Add(emailSenderHintLabel);
            systemGroupBox.Controls.Add(backupRunButton);
            systemGroupBox.Controls.Add(backupOpenButton);
            systemGroupBox.Controls.Add(emailSenderNameBox);
            systemGroupBox.Controls.Add(emailSenderNameLabel);
            systemGroupBox.Controls.Add(pointCashLine);
            systemGroupBox.Controls.Add(pointNumberLine);
            systemGroupBox.Controls.Add(refererPercentLine);
            systemGroupBox.Controls.Add(refererFixedPercentLine);
            systemGroupBox.Controls.Add(refererRegNumberLine);
            systemGroupBox.Controls.Add(rechargeTimeCheck);
            systemGroupBox.Controls.Add(pointCashBox);
            systemGroupBox.Controls.Add(pointNumberBox);
            systemGroupBox.Controls.Add(pointCashLabel);
            systemGroupBox.Controls.Add(printBalanceCheck);
            systemGroupBox.Controls.Add(backupBrowseButton);
            systemGroupBox.Controls.Add(refererPercentBox);
            systemGroupBox.Controls.Add(backupPathBox);
            systemGroupBox.Controls.Add(refererFixedPercentBox);
            systemGroupBox.Controls.Add(backupPathLabel);
            systemGroupBox.Controls.Add(refererPercentRadio);
            systemGroupBox.Controls.Add(refererFixedRadio);
            systemGroupBox.Controls.Add(refererRegNumberBox);
            systemGroupBox.Controls.Add(refererRegNumberLabel);
            systemGroupBox.Controls.Add(autoUpdateCheck);
            systemGroupBox.Controls.Add(showMessageCheck);
            systemGroupBox.Controls.Add(clearLogDaysBox);
            systemGroupBox.Controls.Add(clearLogDaysLabel);
            systemGroupBox.Controls.Add(autoClearLogCheck);
            // This group starts at y = 333, below the reminder group that ends at 214 + 107 = 321,
            // which leaves a 12-pixel gap.
            systemGroupBox.Location = new Point(0, 333);
            systemGroupBox.Name = StringTable.StringDecoder.Decode(490328);
            systemGroupBox.Size = new Size(607, 317);
            systemGroupBox.TabIndex = 32;
            systemGroupBox.TabStop = false;
            systemGroupBox.Text = StringTable.StringDecoder.Decode(490360);
            // memPhotoOpenButton
            memPhotoOpenButton.BackColor = Color.Transparent;
            memPhotoOpenButton.Location = new Point(399, 154);
            memPhotoOpenButton.Name = StringTable.StringDecoder.Decode(490372);
            memPhotoOpenButton.Size = new Size(66, 25);
            memPhotoOpenButton.TabIndex = 67;
            memPhotoOpenButton.TabStop = false;
            memPhotoOpenButton.Text = StringTable.StringDecoder.Decode(490396);
            memPhotoOpenButton.UseVisualStyleBackColor = false;
            memPhotoOpenButton.Click += new EventHandler(OnMemPhotoOpenClick);
            // memPhotoBrowseButton
            memPhotoBrowseButton.BackColor = Color.Transparent;
            memPhotoBrowseButton.ForeColor = SystemColors.ControlText;
            memPhotoBrowseButton.Location = new Point(351, 154);
            memPhotoBrowseButton.Name = StringTable.StringDecoder.Decode(490408);
            memPhotoBrowseButton.Size = new Size(40, 25);
            memPhotoBrowseButton.TabIndex = 66;
            memPhotoBrowseButton.TabStop = false;
            memPhotoBrowseButton.Text = StringTable.StringDecoder.Decode(490432);
            memPhotoBrowseButton.UseVisualStyleBackColor = false;
            memPhotoBrowseButton.Click += new EventHandler(OnMemPhotoBrowseClick);
            // memPhotoPathBox
            memPhotoPathBox.ForeColor = Color.FromArgb(192, 0, 0);
            memPhotoPathBox.Location = new Point(115, 158);
            memPhotoPathBox.Name = StringTable.StringDecoder.Decode(490440);
            memPhotoPathBox.Size = new Size(226, 21);
            memPhotoPathBox.TabIndex = 65;
            // memPhotoPathLabel
            memPhotoPathLabel.AutoSize = true;
            memPhotoPathLabel.Location = new Point(7, 161);
            memPhotoPathLabel.Name = StringTable.StringDecoder.Decode(490476);
            memPhotoPathLabel.Size = new Size(107, 12);
            memPhotoPathLabel.TabIndex = 64;
            memPhotoPathLabel.Text = StringTable.StringDecoder.Decode(490494);
            // backupHourBox
            backupHourBox.ForeColor = Color.FromArgb(192, 0, 0);
            backupHourBox.Location = new Point(77, 189);
            backupHourBox.Name = StringTable.StringDecoder.Decode(490516);
            backupHourBox.Size = new Size(37, 21);
            backupHourBox.TabIndex = 63;
            // clearDataMonthBox
            clearDataMonthBox.ForeColor = Color.FromArgb(192, 0, 0);
            clearDataMonthBox.FormattingEnabled = true;
            // The month choices are fixed items. Because FormattingEnabled is on and the style is
            // not DropDownList, the user can also type a value that is not in the list.
            clearDataMonthBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(490556),
                StringTable.StringDecoder.Decode(490562),
                StringTable.StringDecoder.Decode(490568),
                StringTable.StringDecoder.Decode(490574),
                StringTable.StringDecoder.Decode(490580)});
            clearDataMonthBox.Location = new Point(384, 187);
            clearDataMonthBox.Name = StringTable.StringDecoder.Decode(490586);
            clearDataMonthBox.Size = new Size(50, 20);
            clearDataMonthBox.TabIndex = 62;
            // backupHourLabel
            backupHourLabel.AutoSize = true;
            backupHourLabel.Location = new Point(9, 193);
            backupHourLabel.Name = StringTable.StringDecoder.Decode(490632);
            backupHourLabel.Size = new Size(293, 12);
            backupHourLabel.TabIndex = 60;
            backupHourLabel.Text = StringTable.StringDecoder.Decode(490650);
            // clearDataMonthLabel
            clearDataMonthLabel.AutoSize = true;
            clearDataMonthLabel.Location = new Point(329, 191);
            clearDataMonthLabel.Name = StringTable.StringDecoder.Decode(490712);
            clearDataMonthLabel.Size = new Size(221, 12);
            clearDataMonthLabel.TabIndex = 59;
            clearDataMonthLabel.Text = StringTable.StringDecoder.Decode(490730);
            // printPointCheck
            printPointCheck.AutoSize = true;
            printPointCheck.Location = new Point(277, 64);
            printPointCheck.Name = StringTable.StringDecoder.Decode(490780);
            printPointCheck.Size = new Size(132, 16);
            printPointCheck.TabIndex = 58;
            printPointCheck.Text = StringTable.StringDecoder.Decode(490818);
            printPointCheck.UseVisualStyleBackColor = true;
            // emailPasswordHintLabel
            emailPasswordHintLabel.AutoSize = true;
            emailPasswordHintLabel.ForeColor = Color.Red;
            emailPasswordHintLabel.Location = new Point(283, 273);
            emailPasswordHintLabel.Name = StringTable.StringDecoder.Decode(490840);
            emailPasswordHintLabel.Size = new Size(317, 12);
            emailPasswordHintLabel.TabIndex = 57;
            emailPasswordHintLabel.Text = StringTable.StringDecoder.Decode(490858);
            // emailPasswordBox
            emailPasswordBox.ForeColor = Color.FromArgb(192, 0, 0);
            emailPasswordBox.Location = new Point(117, 270);
            emailPasswordBox.Name = StringTable.StringDecoder.Decode(490924);
            // PasswordChar only masks what is shown on screen. Text still returns the typed
            // characters.
            emailPasswordBox.PasswordChar = '*';
            emailPasswordBox.Size = new Size(145, 21);
            emailPasswordBox.TabIndex = 56;
            // emailPasswordLabel
            emailPasswordLabel.AutoSize = true;
            emailPasswordLabel.Location = new Point(43, 273);
            emailPasswordLabel.Name = StringTable.StringDecoder.Decode(490962);
            emailPasswordLabel.Size = new Size(71, 12);
            emailPasswordLabel.TabIndex = 55;
            emailPasswordLabel.Text = StringTable.StringDecoder.Decode(490980);
            // emailHintLabel
            emailHintLabel.AutoSize = true;
            emailHintLabel.ForeColor = Color.Red;
            emailHintLabel.Location = new Point(48, 298);
            emailHintLabel.Name = StringTable.StringDecoder.Decode(490996);
            emailHintLabel.Size = new Size(527, 12);
            emailHintLabel.TabIndex = 54;
            emailHintLabel.Text = StringTable.StringDecoder.Decode(491014);
            // emailSenderHintLabel
            emailSenderHintLabel.AutoSize = true;
            emailSenderHintLabel.ForeColor = Color.Red;
            emailSenderHintLabel.Location = new Point(284, 247);
            emailSenderHintLabel.Name = StringTable.StringDecoder.Decode(491114);
            emailSenderHintLabel.Size = new Size(257, 12);
            emailSenderHintLabel.TabIndex = 50;
            emailSenderHintLabel.Text = StringTable.StringDecoder.Decode(491130);
            // backupRunButton
            backupRunButton.BackColor = Color.Transparent;
            backupRunButton.Location = new Point(467, 214);
            backupRunButton.Name = StringTable.StringDecoder.Decode(491178);
            backupRunButton.Size = new Size(83, 22);
            backupRunButton.TabIndex = 49;
            backupRunButton.TabStop = false;
            backupRunButton.Text = StringTable.StringDecoder.Decode(491202);
            backupRunButton.UseVisualStyleBackColor = false;
            backupRunButton.Click += new EventHandler(OnBackupRunClick);
            // backupOpenButton
            backupOpenButton.BackColor = Color.Transparent;
            backupOpenButton.Location = new Point(399, 214);
            backupOpenButton.Name = StringTable.StringDecoder.Decode(491218);
            backupOpenButton.Size = new Size(66, 22);
            backupOpenButton.TabIndex = 48;
            backupOpenButton.TabStop = false;
            backupOpenButton.Text = StringTable.StringDecoder.Decode(491234);
            backupOpenButton.UseVisualStyleBackColor = false;
            backupOpenButton.Click += new EventHandler(OnBackupOpenClick);
            // emailSenderNameBox
            emailSenderNameBox.ForeColor = Color.FromArgb(192, 0, 0);
            emailSenderNameBox.Location = new Point(118, 244);
            emailSenderNameBox.Name = StringTable.StringDecoder.Decode(491246);
            emailSenderNameBox.Size = new Size(145, 21);
            emailSenderNameBox.TabIndex = 46;
            // emailSenderNameLabel
            emailSenderNameLabel.AutoSize = true;
            emailSenderNameLabel.Location = new Point(34, 247);
            emailSenderNameLabel.Name = StringTable.StringDecoder.Decode(491280);
            emailSenderNameLabel.Size = new Size(83, 12);
            emailSenderNameLabel.TabIndex = 45;
            emailSenderNameLabel.Text = StringTable.StringDecoder.Decode(491296);
            // pointCashLine
            pointCashLine.BackColor = Color.Blue;
            pointCashLine.Location = new Point(228, 144);
            pointCashLine.Margin = new Padding(0);
            pointCashLine.Name = StringTable.StringDecoder.Decode(491314);
            pointCashLine.Size = new Size(40, 1);
            pointCashLine.TabIndex = 43;
            // pointNumberLine
            pointNumberLine.BackColor = Color.Blue;
            pointNumberLine.Location = new Point(92, 144);
            pointNumberLine.Margin = new Padding(0);
            pointNumberLine.Name = StringTable.StringDecoder.Decode(491330);
            pointNumberLine.Size = new Size(40, 1);
            pointNumberLine.TabIndex = 42;
            // refererPercentLine
            refererPercentLine.BackColor = Color.Blue;
            refererPercentLine.Location = new Point(363, 100);
            refererPercentLine.Margin = new Padding(0);
            refererPercentLine.Name = StringTable.StringDecoder.Decode(491346);
            refererPercentLine.Size = new Size(40, 1);
            refererPercentLine.TabIndex = 41;
            // refererFixedPercentLine
            refererFixedPercentLine.BackColor = Color.Blue;
            refererFixedPercentLine.Location = new Point(92, 102);
            refererFixedPercentLine.Margin = new Padding(0);
            refererFixedPercentLine.Name = StringTable.StringDecoder.Decode(491362);
            refererFixedPercentLine.Size = new Size(40, 1);
            refererFixedPercentLine.TabIndex = 40;
            // refererRegNumberLine
            refererRegNumberLine.BackColor = Color.Blue;
            refererRegNumberLine.Location = new Point(92, 122);
            refererRegNumberLine.Margin = new Padding(0);
            refererRegNumberLine.Name = StringTable.StringDecoder.Decode(491378);
            refererRegNumberLine.Size = new Size(40, 1);
            refererRegNumberLine.TabIndex = 39;
            // rechargeTimeCheck
            rechargeTimeCheck.AutoSize = true;
            rechargeTimeCheck.Location = new Point(12, 64);
            rechargeTimeCheck.Name = StringTable.StringDecoder.Decode(491394);
            rechargeTimeCheck.Size = new Size(156, 16);
            rechargeTimeCheck.TabIndex = 38;
            rechargeTimeCheck.Text = StringTable.StringDecoder.Decode(491436);
            // The tooltip text is attached through hintToolTip. It belongs to that component and
            // not to the check box.
            hintToolTip.SetToolTip(rechargeTimeCheck, StringTable.StringDecoder.Decode(491462));
            rechargeTimeCheck.UseVisualStyleBackColor = true;
            // pointCashBox
            pointCashBox.BackColor = Color.FromArgb(250, 251, 248);
            pointCashBox.BorderStyle = BorderStyle.None;
            pointCashBox.ForeColor = Color.FromArgb(192, 0, 0);
            pointCashBox.Location = new Point(228, 131);
            pointCashBox.Name = StringTable.StringDecoder.Decode(491496);
            pointCashBox.Size = new Size(40, 14);
            pointCashBox.TabIndex = 37;
            pointCashBox.Text = StringTable.StringDecoder.Decode(491526);
            pointCashBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // pointNumberBox
            pointNumberBox.BackColor = Color.FromArgb(250, 251, 248);
            pointNumberBox.BorderStyle = BorderStyle.None;
            pointNumberBox.ForeColor = Color.FromArgb(192, 0, 0);
            pointNumberBox.Location = new Point(92, 131);
            pointNumberBox.Name = StringTable.StringDecoder.Decode(491532);
            pointNumberBox.Size = new Size(40, 14);
            pointNumberBox.TabIndex = 36;
            pointNumberBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // pointCashLabel
            pointCashLabel.AutoSize = true;
            pointCashLabel.Location = new Point(10, 133);
            pointCashLabel.Name = StringTable.StringDecoder.Decode(491566);
            pointCashLabel.Size = new Size(281, 12);
            pointCashLabel.TabIndex = 34;
            pointCashLabel.Text = StringTable.StringDecoder.Decode(491584);
            // printBalanceCheck
            printBalanceCheck.AutoSize = true;
            printBalanceCheck.Location = new Point(277, 41);
            printBalanceCheck.Name = StringTable.StringDecoder.Decode(491656);
            printBalanceCheck.Size = new Size(132, 16);
            printBalanceCheck.TabIndex = 17;
            printBalanceCheck.Text = StringTable.StringDecoder.Decode(491698);
            printBalanceCheck.UseVisualStyleBackColor = true;
            // backupBrowseButton
            backupBrowseButton.BackColor = Color.Transparent;
            backupBrowseButton.ForeColor = SystemColors.ControlText;
            backupBrowseButton.Location = new Point(351, 214);
            backupBrowseButton.Name = StringTable.StringDecoder.Decode(491720);
            backupBrowseButton.Size = new Size(40, 23);
            backupBrowseButton.TabIndex = 11;
            backupBrowseButton.TabStop = false;
            backupBrowseButton.Text = StringTable.StringDecoder.Decode(491738);
            backupBrowseButton.UseVisualStyleBackColor = false;
            backupBrowseButton.Click += new EventHandler(OnBackupBrowseClick);
            // refererPercentBox
            refererPercentBox.BackColor = Color.FromArgb(250, 251, 248);
            refererPercentBox.BorderStyle = BorderStyle.None;
            refererPercentBox.ForeColor = Color.FromArgb(192, 0, 0);
            refererPercentBox.Location = new Point(363, 87);
            refererPercentBox.Name = StringTable.StringDecoder.Decode(491746);
            refererPercentBox.Size = new Size(40, 14);
            refererPercentBox.TabIndex = 4;
            refererPercentBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // backupPathBox
            backupPathBox.ForeColor = Color.FromArgb(192, 0, 0);
            backupPathBox.Location = new Point(118, 216);
            backupPathBox.Name = StringTable.StringDecoder.Decode(491794);
            backupPathBox.Size = new Size(226, 21);
            backupPathBox.TabIndex = 10;
            // refererFixedPercentBox
            refererFixedPercentBox.BackColor = Color.FromArgb(250, 251, 248);
            refererFixedPercentBox.BorderStyle = BorderStyle.None;
            refererFixedPercentBox.ForeColor = Color.FromArgb(192, 0, 0);
            refererFixedPercentBox.Location = new Point(92, 86);
            refererFixedPercentBox.Name = StringTable.StringDecoder.Decode(491830);
            refererFixedPercentBox.Size = new Size(40, 14);
            refererFixedPercentBox.TabIndex = 2;
            refererFixedPercentBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // backupPathLabel
            backupPathLabel.AutoSize = true;
            // The backup path row pairs this text box with browse, open and run buttons. The
            // handlers presumably read backupPathBox.Text.
            backupPathLabel.Location = new Point(10, 218);
            backupPathLabel.Name = StringTable.StringDecoder.Decode(491878);
            backupPathLabel.Size = new Size(107, 12);
            backupPathLabel.TabIndex = 6;
            backupPathLabel.Text = StringTable.StringDecoder.Decode(491894);
            // refererPercentRadio
            refererPercentRadio.AutoSize = true;
            // The two referrer radio buttons share systemGroupBox as their container, so checking
            // one clears the other. No other radio buttons in this group would join them.
            refererPercentRadio.Location = new Point(278, 86);
            refererPercentRadio.Name = StringTable.StringDecoder.Decode(491916);
            refererPercentRadio.Size = new Size(257, 16);
            refererPercentRadio.TabIndex = 3;
            refererPercentRadio.TabStop = true;
            refererPercentRadio.Text = StringTable.StringDecoder.Decode(491962);
            refererPercentRadio.UseVisualStyleBackColor = true;
            // refererFixedRadio
            refererFixedRadio.AutoSize = true;
            refererFixedRadio.Location = new Point(12, 86);
            refererFixedRadio.Name = StringTable.StringDecoder.Decode(492016);
            refererFixedRadio.Size = new Size(239, 16);
            refererFixedRadio.TabIndex = 1;
            refererFixedRadio.TabStop = true;
            refererFixedRadio.Text = StringTable.StringDecoder.Decode(492062);
            refererFixedRadio.UseVisualStyleBackColor = true;
            // refererRegNumberBox
            refererRegNumberBox.BackColor = Color.FromArgb(250, 251, 248);
            refererRegNumberBox.BorderStyle = BorderStyle.None;
            refererRegNumberBox.ForeColor = Color.FromArgb(192, 0, 0);
            refererRegNumberBox.Location = new Point(92, 109);
            refererRegNumberBox.Name = StringTable.StringDecoder.Decode(492112);
            refererRegNumberBox.Size = new Size(40, 14);
            refererRegNumberBox.TabIndex = 0;
            refererRegNumberBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            // refererRegNumberLabel
            refererRegNumberLabel.AutoSize = true;
            refererRegNumberLabel.Location = new Point(10, 111);
            refererRegNumberLabel.Name = StringTable.StringDecoder.Decode(492160);
            refererRegNumberLabel.Size = new Size(167, 12);
            refererRegNumberLabel.TabIndex = 16;
            refererRegNumberLabel.Text = StringTable.StringDecoder.Decode(492178);
            // autoUpdateCheck
            autoUpdateCheck.AutoSize = true;
            autoUpdateCheck.Location = new Point(12, 18);
            autoUpdateCheck.Name = StringTable.StringDecoder.Decode(492218);
            autoUpdateCheck.Size = new Size(120, 16);
            autoUpdateCheck.TabIndex = 5;
            autoUpdateCheck.Text = StringTable.StringDecoder.Decode(492256);
            autoUpdateCheck.UseVisualStyleBackColor = true;
            // showMessageCheck
            showMessageCheck.AutoSize = true;
            showMessageCheck.Location = new Point(278, 19);
            showMessageCheck.Name = StringTable.StringDecoder.Decode(492276);
            showMessageCheck.Size = new Size(216, 16);
            showMessageCheck.TabIndex = 6;
            showMessageCheck.Text = StringTable.StringDecoder.Decode(492328);
            showMessageCheck.UseVisualStyleBackColor = true;
            // Created hidden, so the option is not reachable unless code shows it.
            showMessageCheck.Visible = false;
            // clearLogDaysBox
            clearLogDaysBox.ForeColor = Color.FromArgb(192, 0, 0);
            clearLogDaysBox.FormattingEnabled = true;
            // The log day choices are fixed items. The box is editable, so typed values outside
            // the list are possible.
            clearLogDaysBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(492364),
                StringTable.StringDecoder.Decode(492370),
                StringTable.StringDecoder.Decode(492378)});
            clearLogDaysBox.Location = new Point(363, 107);
            clearLogDaysBox.Name = StringTable.StringDecoder.Decode(492386);
            clearLogDaysBox.Size = new Size(40, 20);
            clearLogDaysBox.TabIndex = 8;
            // clearLogDaysLabel
            clearLogDaysLabel.AutoSize = true;
            clearLogDaysLabel.Location = new Point(306, 111);
            clearLogDaysLabel.Name = StringTable.StringDecoder.Decode(492440);
            clearLogDaysLabel.Size = new Size(179, 12);
            clearLogDaysLabel.TabIndex = 5;
            clearLogDaysLabel.Text = StringTable.StringDecoder.Decode(492456);
            // autoClearLogCheck
            autoClearLogCheck.AutoSize = true;
            autoClearLogCheck.Location = new Point(12, 41);
            autoClearLogCheck.Name = StringTable.StringDecoder.Decode(492498);
            autoClearLogCheck.Size = new Size(144, 16);
            autoClearLogCheck.TabIndex = 7;
            autoClearLogCheck.Text = StringTable.StringDecoder.Decode(492540);
            autoClearLogCheck.UseVisualStyleBackColor = true;
            // consumeTab
            consumeTab.Controls.Add(newPayKeyLabel);
            consumeTab.Controls.Add(newPayKeyBox);
            consumeTab.Controls.Add(newPayIdLabel);
            consumeTab.Controls.Add(newPayIdBox);
            consumeTab.Controls.Add(newPayCodeCheck);
            consumeTab.Controls.Add(newPayOptionCheck);
            consumeTab.Controls.Add(orderTypePanel);
            consumeTab.Controls.Add(memDayGroupBox);
            consumeTab.Controls.Add(activityGroupBox);
            consumeTab.Controls.Add(consumeGroupBox);
            consumeTab.Location = new Point(4, 24);
            consumeTab.Name = StringTable.StringDecoder.Decode(492564);
            consumeTab.Size = new Size(627, 534);
            consumeTab.TabIndex = 4;
            consumeTab.Text = StringTable.StringDecoder.Decode(492584);
            // UseVisualStyleBackColor on this page means it takes the theme background rather than
            // the fixed colour used on the shop, general and device pages.
            consumeTab.UseVisualStyleBackColor = true;
            // newPayKeyLabel
            newPayKeyLabel.AutoSize = true;
            newPayKeyLabel.BackColor = Color.Transparent;
            newPayKeyLabel.Font = new Font(StringTable.StringDecoder.Decode(492600), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            newPayKeyLabel.ForeColor = Color.Red;
            newPayKeyLabel.Location = new Point(28, 509);
            newPayKeyLabel.Name = StringTable.StringDecoder.Decode(492608);
            newPayKeyLabel.Size = new Size(90, 12);
            newPayKeyLabel.TabIndex = 50;
            newPayKeyLabel.Text = StringTable.StringDecoder.Decode(492626);
            // newPayKeyBox
            newPayKeyBox.Location = new Point(119, 506);
            newPayKeyBox.Name = StringTable.StringDecoder.Decode(492644);
            newPayKeyBox.Size = new Size(403, 21);
            newPayKeyBox.TabIndex = 51;
            // newPayIdLabel
            newPayIdLabel.AutoSize = true;
            newPayIdLabel.BackColor = Color.Transparent;
            newPayIdLabel.Font = new Font(StringTable.StringDecoder.Decode(492674), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            newPayIdLabel.ForeColor = Color.Red;
            newPayIdLabel.Location = new Point(15, 484);
            newPayIdLabel.Name = StringTable.StringDecoder.Decode(492682);
            newPayIdLabel.Size = new Size(103, 12);
            newPayIdLabel.TabIndex = 48;
            newPayIdLabel.Text = StringTable.StringDecoder.Decode(492700);
            // newPayIdBox
            newPayIdBox.Location = new Point(119, 481);
            newPayIdBox.Name = StringTable.StringDecoder.Decode(492720);
            newPayIdBox.Size = new Size(403, 21);
            newPayIdBox.TabIndex = 49;
            // newPayCodeCheck
            newPayCodeCheck.AutoSize = true;
            newPayCodeCheck.Location = new Point(17, 459);
            newPayCodeCheck.Name = StringTable.StringDecoder.Decode(492748);
            newPayCodeCheck.Size = new Size(282, 16);
            newPayCodeCheck.TabIndex = 47;
            newPayCodeCheck.Text = StringTable.StringDecoder.Decode(492790);
            newPayCodeCheck.UseVisualStyleBackColor = true;
            // newPayOptionCheck
            newPayOptionCheck.AutoSize = true;
            newPayOptionCheck.Location = new Point(310, 459);
            newPayOptionCheck.Name = StringTable.StringDecoder.Decode(492838);
            newPayOptionCheck.Size = new Size(300, 16);
            newPayOptionCheck.TabIndex = 46;
            newPayOptionCheck.Text = StringTable.StringDecoder.Decode(492876);
            newPayOptionCheck.UseVisualStyleBackColor = true;
            // orderTypePanel
            orderTypePanel.Controls.Add(orderTypeRadio7);
            orderTypePanel.Controls.Add(orderTypeRadio6);
            orderTypePanel.Controls.Add(orderTypeRadio5);
            orderTypePanel.Controls.Add(orderTypeLabel);
            orderTypePanel.Controls.Add(orderTypeRadio4);
            orderTypePanel.Controls.Add(orderTypeRadio3);
            orderTypePanel.Controls.Add(orderTypeRadio2);
            orderTypePanel.Controls.Add(orderTypeRadio1);
            orderTypePanel.Controls.Add(orderTypeRadio0);
            orderTypePanel.Location = new Point(3, 417);
            orderTypePanel.Name = StringTable.StringDecoder.Decode(492928);
            orderTypePanel.Size = new Size(607, 36);
            orderTypePanel.TabIndex = 45;
            // orderTypeRadio7
            orderTypeRadio7.AutoSize = true;
            // Left-to-right screen order is 0, 1, 2, 3, 5, 6, 4, 7 (x = 116, 163, 210, 257, 322,
            // 375, 440, 493). The numeric names do not follow the visual order.
            orderTypeRadio7.Location = new Point(493, 14);
            orderTypeRadio7.Name = StringTable.StringDecoder.Decode(492944);
            orderTypeRadio7.Size = new Size(71, 16);
            orderTypeRadio7.TabIndex = 26;
            orderTypeRadio7.TabStop = true;
            orderTypeRadio7.Text = StringTable.StringDecoder.Decode(492966);
            orderTypeRadio7.UseVisualStyleBackColor = true;
            // orderTypeRadio6
            orderTypeRadio6.AutoSize = true;
            orderTypeRadio6.Location = new Point(375, 14);
            orderTypeRadio6.Name = StringTable.StringDecoder.Decode(492978);
            orderTypeRadio6.Size = new Size(59, 16);
            orderTypeRadio6.TabIndex = 25;
            orderTypeRadio6.TabStop = true;
            orderTypeRadio6.Text = StringTable.StringDecoder.Decode(493000);
            orderTypeRadio6.UseVisualStyleBackColor = true;
            // orderTypeRadio5
            orderTypeRadio5.AutoSize = true;
            orderTypeRadio5.Location = new Point(322, 14);
            orderTypeRadio5.Name = StringTable.StringDecoder.Decode(493010);
            orderTypeRadio5.Size = new Size(47, 16);
            orderTypeRadio5.TabIndex = 24;
            orderTypeRadio5.TabStop = true;
            orderTypeRadio5.Text = StringTable.StringDecoder.Decode(493032);
            orderTypeRadio5.UseVisualStyleBackColor = true;
            // orderTypeLabel
            orderTypeLabel.AutoSize = true;
            orderTypeLabel.Location = new Point(3, 16);
            orderTypeLabel.Name = StringTable.StringDecoder.Decode(493040);
            orderTypeLabel.Size = new Size(107, 12);
            orderTypeLabel.TabIndex = 23;
            orderTypeLabel.Text = StringTable.StringDecoder.Decode(493078);
            // orderTypeRadio4
            orderTypeRadio4.AutoSize = true;
            orderTypeRadio4.Location = new Point(440, 14);
            orderTypeRadio4.Name = StringTable.StringDecoder.Decode(493100);
            orderTypeRadio4.Size = new Size(47, 16);
            orderTypeRadio4.TabIndex = 22;
            orderTypeRadio4.TabStop = true;
            orderTypeRadio4.Text = StringTable.StringDecoder.Decode(493120);
            orderTypeRadio4.UseVisualStyleBackColor = true;
            // orderTypeRadio3
            orderTypeRadio3.AutoSize = true;
            orderTypeRadio3.Location = new Point(257, 14);
            orderTypeRadio3.Name = StringTable.StringDecoder.Decode(493128);
            orderTypeRadio3.Size = new Size(59, 16);
            orderTypeRadio3.TabIndex = 21;
            orderTypeRadio3.TabStop = true;
            orderTypeRadio3.Text = StringTable.StringDecoder.Decode(493152);
            orderTypeRadio3.UseVisualStyleBackColor = true;
            // orderTypeRadio2
            orderTypeRadio2.AutoSize = true;
            orderTypeRadio2.Location = new Point(210, 14);
            orderTypeRadio2.Name = StringTable.StringDecoder.Decode(493162);
            orderTypeRadio2.Size = new Size(47, 16);
            orderTypeRadio2.TabIndex = 20;
            orderTypeRadio2.TabStop = true;
            orderTypeRadio2.Text = StringTable.StringDecoder.Decode(493184);
            orderTypeRadio2.UseVisualStyleBackColor = true;
            // orderTypeRadio1
            orderTypeRadio1.AutoSize = true;
            orderTypeRadio1.Location = new Point(163, 14);
            orderTypeRadio1.Name = StringTable.StringDecoder.Decode(493192);
            orderTypeRadio1.Size = new Size(47, 16);
            orderTypeRadio1.TabIndex = 19;
            orderTypeRadio1.TabStop = true;
            orderTypeRadio1.Text = StringTable.StringDecoder.Decode(493210);
            orderTypeRadio1.UseVisualStyleBackColor = true;
            // orderTypeRadio0
            orderTypeRadio0.AutoSize = true;
            orderTypeRadio0.Location = new Point(116, 14);
            orderTypeRadio0.Name = StringTable.StringDecoder.Decode(493218);
            orderTypeRadio0.Size = new Size(47, 16);
            orderTypeRadio0.TabIndex = 18;
            orderTypeRadio0.TabStop = true;
            orderTypeRadio0.Text = StringTable.StringDecoder.Decode(493246);
            orderTypeRadio0.UseVisualStyleBackColor = true;
            // memDayGroupBox
            memDayGroupBox.BackColor = Color.Transparent;
            memDayGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            memDayGroupBox.Controls.Add(memDayHintLabel);
            memDayGroupBox.Controls.Add(memDayCheck);
            memDayGroupBox.Controls.Add(memDayTimeLabel);
            memDayGroupBox.Controls.Add(memDayPanel);
            memDayGroupBox.Controls.Add(memDayDiscountLink);
            memDayGroupBox.Controls.Add(memDayDiscountLabel);
            memDayGroupBox.Controls.Add(memDayDiscountBox);
            memDayGroupBox.Location = new Point(3, 288);
            memDayGroupBox.Name = StringTable.StringDecoder.Decode(493254);
            memDayGroupBox.Size = new Size(607, 126);
            memDayGroupBox.TabIndex = 33;
            memDayGroupBox.TabStop = false;
            memDayGroupBox.Text = StringTable.StringDecoder.Decode(493282);
            // memDayHintLabel
            memDayHintLabel.AutoSize = true;
            memDayHintLabel.ForeColor = Color.Red;
            memDayHintLabel.Location = new Point(178, 18);
            memDayHintLabel.Name = StringTable.StringDecoder.Decode(493296);
            memDayHintLabel.Size = new Size(305, 12);
            memDayHintLabel.TabIndex = 48;
            memDayHintLabel.Text = StringTable.StringDecoder.Decode(493314);
            // memDayCheck
            memDayCheck.AutoSize = true;
            memDayCheck.Location = new Point(14, 17);
            memDayCheck.Name = StringTable.StringDecoder.Decode(493370);
            memDayCheck.Size = new Size(156, 16);
            memDayCheck.TabIndex = 33;
            memDayCheck.Text = StringTable.StringDecoder.Decode(493398);
            memDayCheck.UseVisualStyleBackColor = true;
            memDayCheck.CheckedChanged += new EventHandler(OnMemDayCheckedChanged);
            // memDayTimeLabel
            memDayTimeLabel.AutoSize = true;
            memDayTimeLabel.BackColor = Color.Transparent;
            memDayTimeLabel.Location = new Point(6, 57);
            memDayTimeLabel.Name = StringTable.StringDecoder.Decode(493424);
            memDayTimeLabel.Size = new Size(95, 12);
            memDayTimeLabel.TabIndex = 26;
            memDayTimeLabel.Text = StringTable.StringDecoder.Decode(493442);
            // memDayPanel
            memDayPanel.BackColor = Color.Transparent;
            // memDayPanel gives the two date-mode radio buttons a container of their own, so they
            // act as one group apart from the other radios on the page.
            memDayPanel.Controls.Add(memDayMonthLink);
            memDayPanel.Controls.Add(memDayTypeOneRadio);
            memDayPanel.Controls.Add(memDayMonthTimeBox);
            memDayPanel.Controls.Add(memDayTypeZeroRadio);
            memDayPanel.Controls.Add(memDayStartPicker);
            memDayPanel.Controls.Add(memDayEndPicker);
            memDayPanel.Controls.Add(memDayToLabel);
            memDayPanel.Location = new Point(106, 37);
            memDayPanel.Name = StringTable.StringDecoder.Decode(493462);
            memDayPanel.Size = new Size(364, 62);
            memDayPanel.TabIndex = 23;
            // memDayMonthLink
            memDayMonthLink.AutoSize = true;
            memDayMonthLink.Location = new Point(289, 39);
            memDayMonthLink.Name = StringTable.StringDecoder.Decode(493478);
            memDayMonthLink.Size = new Size(29, 12);
            memDayMonthLink.TabIndex = 15;
            memDayMonthLink.TabStop = true;
            memDayMonthLink.Text = StringTable.StringDecoder.Decode(493502);
            memDayMonthLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnMemDayMonthLinkClicked);
            // memDayTypeOneRadio
            memDayTypeOneRadio.AutoSize = true;
            // memDayTypeOneRadio starts checked, so one mode is always selected even before
            // settings load.
            memDayTypeOneRadio.Checked = true;
            memDayTypeOneRadio.Location = new Point(18, 10);
            memDayTypeOneRadio.Name = StringTable.StringDecoder.Decode(493510);
            memDayTypeOneRadio.Size = new Size(83, 16);
            memDayTypeOneRadio.TabIndex = 7;
            memDayTypeOneRadio.TabStop = true;
            // The Tag on each date-mode radio holds a value that code can read to tell which mode
            // was chosen, without relying on the control name.
            memDayTypeOneRadio.Tag = StringTable.StringDecoder.Decode(493542);
            memDayTypeOneRadio.Text = StringTable.StringDecoder.Decode(493554);
            memDayTypeOneRadio.UseVisualStyleBackColor = true;
            // memDayMonthTimeBox
            memDayMonthTimeBox.Location = new Point(125, 36);
            memDayMonthTimeBox.Name = StringTable.StringDecoder.Decode(493568);
            memDayMonthTimeBox.Size = new Size(151, 21);
            memDayMonthTimeBox.TabIndex = 14;
            // memDayTypeZeroRadio
            memDayTypeZeroRadio.AutoSize = true;
            memDayTypeZeroRadio.Location = new Point(18, 37);
            memDayTypeZeroRadio.Name = StringTable.StringDecoder.Decode(493590);
            memDayTypeZeroRadio.Size = new Size(59, 16);
            memDayTypeZeroRadio.TabIndex = 9;
            memDayTypeZeroRadio.Tag = StringTable.StringDecoder.Decode(493624);
            memDayTypeZeroRadio.Text = StringTable.StringDecoder.Decode(493638);
            memDayTypeZeroRadio.UseVisualStyleBackColor = true;
            // memDayStartPicker
            memDayStartPicker.Format = DateTimePickerFormat.Short;
            memDayStartPicker.Location = new Point(125, 9);
            memDayStartPicker.Name = StringTable.StringDecoder.Decode(493648);
            memDayStartPicker.Size = new Size(100, 21);
            memDayStartPicker.TabIndex = 27;
            // memDayEndPicker
            memDayEndPicker.Format = DateTimePickerFormat.Short;
            memDayEndPicker.Location = new Point(246, 9);
            memDayEndPicker.Name = StringTable.StringDecoder.Decode(493678);
            memDayEndPicker.Size = new Size(100, 21);
            memDayEndPicker.TabIndex = 28;
            // memDayToLabel
            memDayToLabel.AutoSize = true;
            memDayToLabel.BackColor = Color.Transparent;
            memDayToLabel.Location = new Point(227, 13);
            memDayToLabel.Name = StringTable.StringDecoder.Decode(493704);
            memDayToLabel.Size = new Size(17, 12);
            memDayToLabel.TabIndex = 29;
            memDayToLabel.Text = StringTable.StringDecoder.Decode(493722);
            // memDayDiscountLink
            memDayDiscountLink.AutoSize = true;
            memDayDiscountLink.BackColor = Color.Transparent;
            memDayDiscountLink.LinkColor = SystemColors.HotTrack;
            memDayDiscountLink.Location = new Point(281, 104);
            memDayDiscountLink.Name = StringTable.StringDecoder.Decode(493728);
            memDayDiscountLink.Size = new Size(29, 12);
            memDayDiscountLink.TabIndex = 32;
            memDayDiscountLink.TabStop = true;
            memDayDiscountLink.Text = StringTable.StringDecoder.Decode(493752);
            // The discount link sits beside memDayDiscountBox at the same row height.
            memDayDiscountLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnMemDayDiscountLinkClicked);
            // memDayDiscountLabel
            memDayDiscountLabel.AutoSize = true;
            memDayDiscountLabel.BackColor = Color.Transparent;
            memDayDiscountLabel.Location = new Point(42, 104);
            memDayDiscountLabel.Name = StringTable.StringDecoder.Decode(493760);
            memDayDiscountLabel.Size = new Size(59, 12);
            memDayDiscountLabel.TabIndex = 24;
            memDayDiscountLabel.Text = StringTable.StringDecoder.Decode(493778);
            // memDayDiscountBox
            memDayDiscountBox.Location = new Point(124, 101);
            memDayDiscountBox.Name = StringTable.StringDecoder.Decode(493792);
            memDayDiscountBox.Size = new Size(151, 21);
            memDayDiscountBox.TabIndex = 25;
            // activityGroupBox
            activityGroupBox.BackColor = Color.Transparent;
            activityGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            // These three activity radio buttons are grouped by activityGroupBox. The birthday
            // option is checked by default.
            activityGroupBox.Controls.Add(bothActivityRadio);
            activityGroupBox.Controls.Add(customActivityRadio);
            activityGroupBox.Controls.Add(birthdayActivityRadio);
            activityGroupBox.Controls.Add(activityLabel);
            activityGroupBox.Controls.Add(discountMoneyCheck);
            activityGroupBox.Location = new Point(3, 213);
            activityGroupBox.Name = StringTable.StringDecoder.Decode(493830);
            activityGroupBox.Size = new Size(607, 71);
            activityGroupBox.TabIndex = 32;
            activityGroupBox.TabStop = false;
            activityGroupBox.Text = StringTable.StringDecoder.Decode(493862);
            // bothActivityRadio
            bothActivityRadio.AutoSize = true;
            bothActivityRadio.ForeColor = Color.Blue;
            bothActivityRadio.Location = new Point(395, 46);
            bothActivityRadio.Name = StringTable.StringDecoder.Decode(493874);
            bothActivityRadio.Size = new Size(119, 16);
            bothActivityRadio.TabIndex = 6;
            bothActivityRadio.Text = StringTable.StringDecoder.Decode(493938);
            bothActivityRadio.UseVisualStyleBackColor = true;
            // customActivityRadio
            customActivityRadio.AutoSize = true;
            customActivityRadio.ForeColor = Color.Blue;
            customActivityRadio.Location = new Point(282, 46);
            customActivityRadio.Name = StringTable.StringDecoder.Decode(493958);
            customActivityRadio.Size = new Size(107, 16);
            customActivityRadio.TabIndex = 5;
            customActivityRadio.Text = StringTable.StringDecoder.Decode(494022);
            customActivityRadio.UseVisualStyleBackColor = true;
            // birthdayActivityRadio
            birthdayActivityRadio.AutoSize = true;
            birthdayActivityRadio.Checked = true;
            birthdayActivityRadio.ForeColor = Color.Blue;
            birthdayActivityRadio.Location = new Point(205, 46);
            birthdayActivityRadio.Name = StringTable.StringDecoder.Decode(494040);
            birthdayActivityRadio.Size = new Size(71, 16);
            birthdayActivityRadio.TabIndex = 4;
            birthdayActivityRadio.TabStop = true;
            birthdayActivityRadio.Text = StringTable.StringDecoder.Decode(494104);
            birthdayActivityRadio.UseVisualStyleBackColor = true;
            // activityLabel
            activityLabel.AutoSize = true;
            activityLabel.Location = new Point(12, 48);
            activityLabel.Name = StringTable.StringDecoder.Decode(494116);
            activityLabel.Size = new Size(179, 12);
            activityLabel.TabIndex = 3;
            activityLabel.Text = StringTable.StringDecoder.Decode(494132);
            // discountMoneyCheck
            discountMoneyCheck.AutoSize = true;
            discountMoneyCheck.Location = new Point(12, 24);
            discountMoneyCheck.Name = StringTable.StringDecoder.Decode(494166);
            discountMoneyCheck.Size = new Size(240, 16);
            discountMoneyCheck.TabIndex = 0;
            discountMoneyCheck.Text = StringTable.StringDecoder.Decode(494220);
            discountMoneyCheck.UseVisualStyleBackColor = true;
            // consumeGroupBox
            consumeGroupBox.BackColor = Color.Transparent;
            consumeGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            consumeGroupBox.Controls.Add(memPriceHintLabel);
            consumeGroupBox.Controls.Add(memPriceCheck);
            consumeGroupBox.Controls.Add(thanTimeLine);
            consumeGroupBox.Controls.Add(hourMoneyLine);
            consumeGroupBox.Controls.Add(thanTimeUnitLabel);
            consumeGroupBox.Controls.Add(thanTimeBox);
            consumeGroupBox.Controls.Add(thanTimeLabel);
            consumeGroupBox.Controls.Add(hourMoneyBox);
            consumeGroupBox.Controls.Add(hourMoneyLabel);
            consumeGroupBox.Controls.Add(decimalLabel);
            consumeGroupBox.Controls.Add(decimalTwoRadio);
            consumeGroupBox.Controls.Add(decimalOneRadio);
            consumeGroupBox.Controls.Add(decimalZeroRadio);
            consumeGroupBox.Controls.Add(noMoneyOrderCheck);
            consumeGroupBox.Controls.Add(changeMoneyRePointCheck);
            consumeGroupBox.Controls.Add(changeMoneyCheck);
            consumeGroupBox.Controls.Add(staffCommissionCheck);
            consumeGroupBox.Controls.Add(noMoneyPointCheck);
            consumeGroupBox.Controls.Add(countOrderPointCheck);
            consumeGroupBox.Controls.Add(emptyBillsCheck);
            consumeGroupBox.Controls.Add(travelerMemCheck);
            consumeGroupBox.Controls.Add(completedClearMemCheck);
            consumeGroupBox.Controls.Add(staffMoneyTypeGroup);
            consumeGroupBox.Location = new Point(3, 3);
            consumeGroupBox.Name = StringTable.StringDecoder.Decode(494260);
            consumeGroupBox.Size = new Size(607, 204);
            consumeGroupBox.TabIndex = 30;
            consumeGroupBox.TabStop = false;
            consumeGroupBox.Text = StringTable.StringDecoder.Decode(494296);
            // memPriceHintLabel
            memPriceHintLabel.AutoSize = true;
            memPriceHintLabel.ForeColor = Color.Red;
            memPriceHintLabel.Location = new Point(126, 133);
            memPriceHintLabel.Name = StringTable.StringDecoder.Decode(494308);
            memPriceHintLabel.Size = new Size(305, 12);
            memPriceHintLabel.TabIndex = 48;
            memPriceHintLabel.Text = StringTable.StringDecoder.Decode(494326);
            // memPriceCheck
            memPriceCheck.AutoSize = true;
            memPriceCheck.Location = new Point(12, 132);
            memPriceCheck.Name = StringTable.StringDecoder.Decode(494382);
            memPriceCheck.Size = new Size(108, 16);
            memPriceCheck.TabIndex = 28;
            memPriceCheck.Text = StringTable.StringDecoder.Decode(494420);
            memPriceCheck.UseVisualStyleBackColor = true;
            // thanTimeLine
            thanTimeLine.BackColor = Color.Blue;
            thanTimeLine.Location = new Point(222, 191);
            thanTimeLine.Margin = new Padding(0);
            thanTimeLine.Name = StringTable.StringDecoder.Decode(494438);
            thanTimeLine.Size = new Size(60, 1);
            thanTimeLine.TabIndex = 26;
            // hourMoneyLine
            hourMoneyLine.BackColor = Color.Blue;
            hourMoneyLine.Location = new Point(107, 191);
            hourMoneyLine.Margin = new Padding(0);
            hourMoneyLine.Name = StringTable.StringDecoder.Decode(494454);
            hourMoneyLine.Size = new Size(60, 1);
            hourMoneyLine.TabIndex = 25;
            // thanTimeUnitLabel
            thanTimeUnitLabel.AutoSize = true;
            thanTimeUnitLabel.Location = new Point(285, 179);
            thanTimeUnitLabel.Name = StringTable.StringDecoder.Decode(494470);
            thanTimeUnitLabel.Size = new Size(89, 12);
            thanTimeUnitLabel.TabIndex = 24;
            thanTimeUnitLabel.Text = StringTable.StringDecoder.Decode(494488);
            // thanTimeBox
            thanTimeBox.BackColor = Color.FromArgb(250, 251, 248);
            thanTimeBox.BorderStyle = BorderStyle.None;
            thanTimeBox.ForeColor = Color.FromArgb(192, 0, 0);
            thanTimeBox.Location = new Point(222, 177);
            thanTimeBox.Name = StringTable.StringDecoder.Decode(494506);
            thanTimeBox.Size = new Size(60, 14);
            thanTimeBox.TabIndex = 23;
            // thanTimeLabel
            thanTimeLabel.AutoSize = true;
            thanTimeLabel.Location = new Point(172, 179);
            thanTimeLabel.Name = StringTable.StringDecoder.Decode(494542);
            thanTimeLabel.Size = new Size(47, 12);
            thanTimeLabel.TabIndex = 21;
            thanTimeLabel.Text = StringTable.StringDecoder.Decode(494560);
            // hourMoneyBox
            hourMoneyBox.BackColor = Color.FromArgb(250, 251, 248);
            hourMoneyBox.BorderStyle = BorderStyle.None;
            hourMoneyBox.ForeColor = Color.FromArgb(192, 0, 0);
            hourMoneyBox.Location = new Point(107, 177);
            hourMoneyBox.Name = StringTable.StringDecoder.Decode(494572);
            hourMoneyBox.Size = new Size(60, 14);
            hourMoneyBox.TabIndex = 20;
            // hourMoneyLabel
            hourMoneyLabel.AutoSize = true;
            hourMoneyLabel.Location = new Point(10, 179);
            hourMoneyLabel.Name = StringTable.StringDecoder.Decode(494610);
            hourMoneyLabel.Size = new Size(89, 12);
            hourMoneyLabel.TabIndex = 19;
            hourMoneyLabel.Text = StringTable.StringDecoder.Decode(494628);
            // decimalLabel
            decimalLabel.AutoSize = true;
            decimalLabel.Location = new Point(10, 156);
            decimalLabel.Name = StringTable.StringDecoder.Decode(494646);
            decimalLabel.Size = new Size(107, 12);
            decimalLabel.TabIndex = 15;
            decimalLabel.Text = StringTable.StringDecoder.Decode(494664);
            // decimalTwoRadio
            decimalTwoRadio.AutoSize = true;
            decimalTwoRadio.ForeColor = Color.Blue;
            decimalTwoRadio.Location = new Point(383, 154);
            decimalTwoRadio.Name = StringTable.StringDecoder.Decode(494686);
            decimalTwoRadio.Size = new Size(155, 16);
            decimalTwoRadio.TabIndex = 14;
            decimalTwoRadio.Text = StringTable.StringDecoder.Decode(494732);
            decimalTwoRadio.UseVisualStyleBackColor = true;
            // decimalOneRadio
            decimalOneRadio.AutoSize = true;
            decimalOneRadio.ForeColor = Color.Blue;
            decimalOneRadio.Location = new Point(224, 154);
            decimalOneRadio.Name = StringTable.StringDecoder.Decode(494760);
            decimalOneRadio.Size = new Size(155, 16);
            decimalOneRadio.TabIndex = 12;
            decimalOneRadio.Text = StringTable.StringDecoder.Decode(494806);
            decimalOneRadio.UseVisualStyleBackColor = true;
            // decimalZeroRadio
            decimalZeroRadio.AutoSize = true;
            // Zero decimal places is the default rounding choice. The three decimal radios share
            // consumeGroupBox, so only one stays checked.
            decimalZeroRadio.Checked = true;
            decimalZeroRadio.ForeColor = Color.Blue;
            decimalZeroRadio.Location = new Point(127, 154);
            decimalZeroRadio.Name = StringTable.StringDecoder.Decode(494834);
            decimalZeroRadio.Size = new Size(95, 16);
            decimalZeroRadio.TabIndex = 13;
            decimalZeroRadio.TabStop = true;
            decimalZeroRadio.Text = StringTable.StringDecoder.Decode(494880);
            decimalZeroRadio.UseVisualStyleBackColor = true;
            // noMoneyOrderCheck
            noMoneyOrderCheck.AutoSize = true;
            noMoneyOrderCheck.Location = new Point(278, 43);
            noMoneyOrderCheck.Name = StringTable.StringDecoder.Decode(494896);
            noMoneyOrderCheck.Size = new Size(156, 16);
            noMoneyOrderCheck.TabIndex = 6;
            noMoneyOrderCheck.Text = StringTable.StringDecoder.Decode(494942);
            noMoneyOrderCheck.UseVisualStyleBackColor = true;
            // changeMoneyRePointCheck
            changeMoneyRePointCheck.AutoSize = true;
            changeMoneyRePointCheck.Location = new Point(278, 87);
            changeMoneyRePointCheck.Name = StringTable.StringDecoder.Decode(494970);
            changeMoneyRePointCheck.Size = new Size(228, 16);
            changeMoneyRePointCheck.TabIndex = 5;
            changeMoneyRePointCheck.Text = StringTable.StringDecoder.Decode(495028);
            hintToolTip.SetToolTip(changeMoneyRePointCheck, StringTable.StringDecoder.Decode(495066));
            changeMoneyRePointCheck.UseVisualStyleBackColor = true;
            // Created hidden together with its tooltip. The tooltip shows only once code makes the
            // check box visible.
            changeMoneyRePointCheck.Visible = false;
            // changeMoneyCheck
            changeMoneyCheck.AutoSize = true;
            changeMoneyCheck.Location = new Point(12, 87);
            changeMoneyCheck.Name = StringTable.StringDecoder.Decode(495114);
            changeMoneyCheck.Size = new Size(270, 16);
            changeMoneyCheck.TabIndex = 5;
            changeMoneyCheck.Text = StringTable.StringDecoder.Decode(495168);
            changeMoneyCheck.UseVisualStyleBackColor = true;
            // staffCommissionCheck
            staffCommissionCheck.AutoSize = true;
            staffCommissionCheck.Location = new Point(12, 110);
            staffCommissionCheck.Name = StringTable.StringDecoder.Decode(495216);
            staffCommissionCheck.Size = new Size(120, 16);
            staffCommissionCheck.TabIndex = 4;
            staffCommissionCheck.Text = StringTable.StringDecoder.Decode(495262);
            staffCommissionCheck.UseVisualStyleBackColor = true;
            // OnStaffCommissionCheckedChanged handles checked-state changes for the staff
            // commission option; the panel it presumably toggles is hidden below.
            staffCommissionCheck.CheckedChanged += new EventHandler(OnStaffCommissionCheckedChanged);
            // noMoneyPointCheck
            noMoneyPointCheck.AutoSize = true;
            noMoneyPointCheck.Location = new Point(278, 65);
            noMoneyPointCheck.Name = StringTable.StringDecoder.Decode(495282);
            noMoneyPointCheck.Size = new Size(204, 16);
            noMoneyPointCheck.TabIndex = 4;
            noMoneyPointCheck.Text = StringTable.StringDecoder.Decode(495338);
            noMoneyPointCheck.UseVisualStyleBackColor = true;
            // countOrderPointCheck
            countOrderPointCheck.AutoSize = true;
            countOrderPointCheck.Location = new Point(12, 65);
            countOrderPointCheck.Name = StringTable.StringDecoder.Decode(495374);
            countOrderPointCheck.Size = new Size(156, 16);
            countOrderPointCheck.TabIndex = 3;
            countOrderPointCheck.Text = StringTable.StringDecoder.Decode(495436);
            countOrderPointCheck.UseVisualStyleBackColor = true;
            // emptyBillsCheck
            emptyBillsCheck.AutoSize = true;
            emptyBillsCheck.Location = new Point(12, 43);
            emptyBillsCheck.Name = StringTable.StringDecoder.Decode(495462);
            emptyBillsCheck.Size = new Size(210, 16);
            emptyBillsCheck.TabIndex = 2;
            emptyBillsCheck.Text = StringTable.StringDecoder.Decode(495514);
            emptyBillsCheck.UseVisualStyleBackColor = true;
            // travelerMemCheck
            travelerMemCheck.AutoSize = true;
            travelerMemCheck.Location = new Point(278, 22);
            travelerMemCheck.Name = StringTable.StringDecoder.Decode(495552);
            travelerMemCheck.Size = new Size(96, 16);
            travelerMemCheck.TabIndex = 1;
            travelerMemCheck.Text = StringTable.StringDecoder.Decode(495606);
            travelerMemCheck.UseVisualStyleBackColor = true;
            // completedClearMemCheck
            completedClearMemCheck.AutoSize = true;
            completedClearMemCheck.Location = new Point(12, 22);
            completedClearMemCheck.Name = StringTable.StringDecoder.Decode(495622);
            completedClearMemCheck.Size = new Size(192, 16);
            completedClearMemCheck.TabIndex = 0;
            completedClearMemCheck.Text = StringTable.StringDecoder.Decode(495678);
            completedClearMemCheck.UseVisualStyleBackColor = true;
            // staffMoneyTypeGroup
            staffMoneyTypeGroup.Controls.Add(staffMoneyTypeOneRadio);
            staffMoneyTypeGroup.Controls.Add(staffMoneyTypeTwoRadio);
            staffMoneyTypeGroup.FlatStyle = FlatStyle.Flat;
            staffMoneyTypeGroup.Location = new Point(274, 101);
            staffMoneyTypeGroup.Name = StringTable.StringDecoder.Decode(495710);
            staffMoneyTypeGroup.Size = new Size(241, 25);
            staffMoneyTypeGroup.TabIndex = 27;
            staffMoneyTypeGroup.TabStop = false;
            // Hidden at creation, so its radios keep their default selection until code shows the
            // group.
            staffMoneyTypeGroup.Visible = false;
            // staffMoneyTypeOneRadio
            staffMoneyTypeOneRadio.AutoSize = true;
            staffMoneyTypeOneRadio.Checked = true;
            staffMoneyTypeOneRadio.Font = new Font(StringTable.StringDecoder.Decode(495732), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            staffMoneyTypeOneRadio.ForeColor = Color.Blue;
            staffMoneyTypeOneRadio.Location = new Point(4, 8);
            staffMoneyTypeOneRadio.Name = StringTable.StringDecoder.Decode(495740);
            staffMoneyTypeOneRadio.Size = new Size(107, 16);
            staffMoneyTypeOneRadio.TabIndex = 17;
            staffMoneyTypeOneRadio.TabStop = true;
            staffMoneyTypeOneRadio.Text = StringTable.StringDecoder.Decode(495772);
            staffMoneyTypeOneRadio.UseVisualStyleBackColor = true;
            // staffMoneyTypeTwoRadio
            staffMoneyTypeTwoRadio.AutoSize = true;
            staffMoneyTypeTwoRadio.Font = new Font(StringTable.StringDecoder.Decode(495790), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            staffMoneyTypeTwoRadio.ForeColor = Color.Blue;
            staffMoneyTypeTwoRadio.Location = new Point(135, 8);
            staffMoneyTypeTwoRadio.Name = StringTable.StringDecoder.Decode(495798);
            staffMoneyTypeTwoRadio.Size = new Size(107, 16);
            staffMoneyTypeTwoRadio.TabIndex = 16;
            staffMoneyTypeTwoRadio.Text = StringTable.StringDecoder.Decode(495830);
            staffMoneyTypeTwoRadio.UseVisualStyleBackColor = true;
            // printTab
            printTab.Controls.Add(printGroupBox);
            printTab.Location = new Point(4, 24);
            printTab.Name = StringTable.StringDecoder.Decode(495848);
            printTab.Padding = new Padding(3);
            printTab.Size = new Size(627, 534);
            printTab.TabIndex = 6;
            printTab.Text = StringTable.StringDecoder.Decode(495868);
            printTab.UseVisualStyleBackColor = true;
            // printGroupBox
            printGroupBox.Controls.Add(reportPrintCount);
            printGroupBox.Controls.Add(reportPrintCountLabel);
            printGroupBox.Controls.Add(reportPrintCheck);
            printGroupBox.Controls.Add(signPrintCount);
            printGroupBox.Controls.Add(signPrintCountLabel);
            printGroupBox.Controls.Add(signPrintCheck);
            printGroupBox.Controls.Add(pointExpPrintCount);
            printGroupBox.Controls.Add(pointExpPrintCountLabel);
            printGroupBox.Controls.Add(pointExpPrintCheck);
            printGroupBox.Controls.Add(countExpPrintCount);
            printGroupBox.Controls.Add(countExpPrintCountLabel);
            printGroupBox.Controls.Add(countExpPrintCheck);
            printGroupBox.Controls.Add(quickExpPrintCount);
            printGroupBox.Controls.Add(quickExpPrintCountLabel);
            printGroupBox.Controls.Add(quickExpPrintCheck);
            printGroupBox.Controls.Add(goodsExpPrintCount);
            printGroupBox.Controls.Add(goodsExpPrintCountLabel);
            printGroupBox.Controls.Add(goodsExpPrintCheck);
            printGroupBox.Controls.Add(countPrintCount);
            printGroupBox.Controls.Add(countPrintCountLabel);
            printGroupBox.Controls.Add(countPrintCheck);
            printGroupBox.Controls.Add(rechargePrintCount);
            printGroupBox.Controls.Add(rechargePrintCountLabel);
            printGroupBox.Controls.Add(rechargePrintCheck);
            printGroupBox.Controls.Add(registerPrintCount);
            printGroupBox.Controls.Add(registerPrintCountLabel);
            printGroupBox.Controls.Add(printItemsLabel);
            printGroupBox.Controls.Add(registerPrintCheck);
            printGroupBox.Controls.Add(printTypeHintLabel);
            printGroupBox.Controls.Add(printTypeThreeRadio);
            printGroupBox.Controls.Add(printTypeTwoRadio);
            printGroupBox.Controls.Add(printHintLabel);
            printGroupBox.Controls.Add(printHintLabel2);
            printGroupBox.Controls.Add(printTypeOneRadio);
            printGroupBox.Controls.Add(printTypeZeroRadio);
            printGroupBox.Controls.Add(printTypeLabel);
            printGroupBox.Controls.Add(printerInfoLabel);
            printGroupBox.Controls.Add(printNumberBox);
            printGroupBox.Controls.Add(printNumberLabel);
            printGroupBox.Controls.Add(autoPrintCheck);
            printGroupBox.Controls.Add(footNoteBox);
            printGroupBox.Controls.Add(printTitleBox);
            printGroupBox.Controls.Add(footNoteLabel);
            printGroupBox.Controls.Add(printTitleLabel);
            printGroupBox.Controls.Add(gaugeWidthBox);
            printGroupBox.Controls.Add(gaugeWidthLabel);
            printGroupBox.Controls.Add(printerBox);
            printGroupBox.Controls.Add(printerLabel);
            printGroupBox.Location = new Point(6, 6);
            printGroupBox.Name = StringTable.StringDecoder.Decode(495880);
            printGroupBox.Size = new Size(606, 522);
            printGroupBox.TabIndex = 54;
            printGroupBox.TabStop = false;
            printGroupBox.Text = StringTable.StringDecoder.Decode(495902);
            // reportPrintCount
            reportPrintCount.Enabled = false;
            reportPrintCount.Location = new Point(319, 491);
            reportPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            reportPrintCount.Name = StringTable.StringDecoder.Decode(495914);
            reportPrintCount.Size = new Size(50, 21);
            reportPrintCount.TabIndex = 65;
            reportPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // reportPrintCountLabel
            reportPrintCountLabel.AutoSize = true;
            reportPrintCountLabel.BackColor = Color.Transparent;
            reportPrintCountLabel.Location = new Point(254, 494);
            reportPrintCountLabel.Name = StringTable.StringDecoder.Decode(495948);
            reportPrintCountLabel.Size = new Size(59, 12);
            reportPrintCountLabel.TabIndex = 64;
            reportPrintCountLabel.Text = StringTable.StringDecoder.Decode(495966);
            // reportPrintCheck
            reportPrintCheck.AutoSize = true;
            // The per-receipt check boxes start disabled. OnAutoPrintCheckedChanged is the shown
            // place that can enable them.
            reportPrintCheck.Enabled = false;
            reportPrintCheck.Location = new Point(116, 493);
            reportPrintCheck.Name = StringTable.StringDecoder.Decode(495980);
            reportPrintCheck.Size = new Size(120, 16);
            reportPrintCheck.TabIndex = 63;
            reportPrintCheck.Text = StringTable.StringDecoder.Decode(496014);
            reportPrintCheck.UseVisualStyleBackColor = true;
            // signPrintCount
            signPrintCount.Enabled = false;
            signPrintCount.Location = new Point(319, 460);
            signPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            signPrintCount.Name = StringTable.StringDecoder.Decode(496034);
            signPrintCount.Size = new Size(50, 21);
            signPrintCount.TabIndex = 62;
            signPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // signPrintCountLabel
            signPrintCountLabel.AutoSize = true;
            signPrintCountLabel.BackColor = Color.Transparent;
            signPrintCountLabel.Location = new Point(254, 463);
            signPrintCountLabel.Name = StringTable.StringDecoder.Decode(496064);
            signPrintCountLabel.Size = new Size(59, 12);
            signPrintCountLabel.TabIndex = 61;
            signPrintCountLabel.Text = StringTable.StringDecoder.Decode(496082);
            // signPrintCheck
            signPrintCheck.AutoSize = true;
            signPrintCheck.Enabled = false;
            signPrintCheck.Location = new Point(116, 462);
            signPrintCheck.Name = StringTable.StringDecoder.Decode(496096);
            signPrintCheck.Size = new Size(96, 16);
            signPrintCheck.TabIndex = 60;
            signPrintCheck.Text = StringTable.StringDecoder.Decode(496126);
            signPrintCheck.UseVisualStyleBackColor = true;
            // pointExpPrintCount
            pointExpPrintCount.Enabled = false;
            pointExpPrintCount.Location = new Point(319, 428);
            pointExpPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            pointExpPrintCount.Name = StringTable.StringDecoder.Decode(496142);
            pointExpPrintCount.Size = new Size(50, 21);
            pointExpPrintCount.TabIndex = 59;
            pointExpPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // pointExpPrintCountLabel
            pointExpPrintCountLabel.AutoSize = true;
            pointExpPrintCountLabel.BackColor = Color.Transparent;
            pointExpPrintCountLabel.Location = new Point(254, 431);
            pointExpPrintCountLabel.Name = StringTable.StringDecoder.Decode(496180);
            pointExpPrintCountLabel.Size = new Size(59, 12);
            pointExpPrintCountLabel.TabIndex = 58;
            pointExpPrintCountLabel.Text = StringTable.StringDecoder.Decode(496198);
            // pointExpPrintCheck
            pointExpPrintCheck.AutoSize = true;
            pointExpPrintCheck.Enabled = false;
            pointExpPrintCheck.Location = new Point(116, 430);
            pointExpPrintCheck.Name = StringTable.StringDecoder.Decode(496212);
            pointExpPrintCheck.Size = new Size(120, 16);
            pointExpPrintCheck.TabIndex = 57;
            pointExpPrintCheck.Text = StringTable.StringDecoder.Decode(496250);
            pointExpPrintCheck.UseVisualStyleBackColor = true;
            // countExpPrintCount
            countExpPrintCount.Enabled = false;
            countExpPrintCount.Location = new Point(319, 398);
            countExpPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            countExpPrintCount.Name = StringTable.StringDecoder.Decode(496270);
            countExpPrintCount.Size = new Size(50, 21);
            countExpPrintCount.TabIndex = 56;
            countExpPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // countExpPrintCountLabel
            countExpPrintCountLabel.AutoSize = true;
            countExpPrintCountLabel.BackColor = Color.Transparent;
            countExpPrintCountLabel.Location = new Point(254, 401);
            countExpPrintCountLabel.Name = StringTable.StringDecoder.Decode(496308);
            countExpPrintCountLabel.Size = new Size(59, 12);
            countExpPrintCountLabel.TabIndex = 55;
            countExpPrintCountLabel.Text = StringTable.StringDecoder.Decode(496326);
            // countExpPrintCheck
            countExpPrintCheck.AutoSize = true;
            countExpPrintCheck.Enabled = false;
            countExpPrintCheck.Location = new Point(116, 400);
            countExpPrintCheck.Name = StringTable.StringDecoder.Decode(496340);
            countExpPrintCheck.Size = new Size(120, 16);
            countExpPrintCheck.TabIndex = 54;
            countExpPrintCheck.Text = StringTable.StringDecoder.Decode(496378);
            countExpPrintCheck.UseVisualStyleBackColor = true;
            // quickExpPrintCount
            quickExpPrintCount.Enabled = false;
            quickExpPrintCount.Location = new Point(319, 367);
            quickExpPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            quickExpPrintCount.Name = StringTable.StringDecoder.Decode(496398);
            quickExpPrintCount.Size = new Size(50, 21);
            quickExpPrintCount.TabIndex = 53;
            quickExpPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // quickExpPrintCountLabel
            quickExpPrintCountLabel.AutoSize = true;
            quickExpPrintCountLabel.BackColor = Color.Transparent;
            quickExpPrintCountLabel.Location = new Point(254, 370);
            quickExpPrintCountLabel.Name = StringTable.StringDecoder.Decode(496436);
            quickExpPrintCountLabel.Size = new Size(59, 12);
            quickExpPrintCountLabel.TabIndex = 52;
            quickExpPrintCountLabel.Text = StringTable.StringDecoder.Decode(496454);
            // quickExpPrintCheck
            quickExpPrintCheck.AutoSize = true;
            quickExpPrintCheck.Enabled = false;
            quickExpPrintCheck.Location = new Point(116, 369);
            quickExpPrintCheck.Name = StringTable.StringDecoder.Decode(496468);
            quickExpPrintCheck.Size = new Size(120, 16);
            quickExpPrintCheck.TabIndex = 51;
            quickExpPrintCheck.Text = StringTable.StringDecoder.Decode(496506);
            quickExpPrintCheck.UseVisualStyleBackColor = true;
            // goodsExpPrintCount
            goodsExpPrintCount.Enabled = false;
            goodsExpPrintCount.Location = new Point(319, 335);
            goodsExpPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            goodsExpPrintCount.Name = StringTable.StringDecoder.Decode(496526);
            goodsExpPrintCount.Size = new Size(50, 21);
            goodsExpPrintCount.TabIndex = 50;
            goodsExpPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // goodsExpPrintCountLabel
            goodsExpPrintCountLabel.AutoSize = true;
            goodsExpPrintCountLabel.BackColor = Color.Transparent;
            goodsExpPrintCountLabel.Location = new Point(254, 338);
            goodsExpPrintCountLabel.Name = StringTable.StringDecoder.Decode(496564);
            goodsExpPrintCountLabel.Size = new Size(59, 12);
            goodsExpPrintCountLabel.TabIndex = 49;
            goodsExpPrintCountLabel.Text = StringTable.StringDecoder.Decode(496582);
            // goodsExpPrintCheck
            goodsExpPrintCheck.AutoSize = true;
            goodsExpPrintCheck.Enabled = false;
            goodsExpPrintCheck.Location = new Point(116, 337);
            goodsExpPrintCheck.Name = StringTable.StringDecoder.Decode(496596);
            goodsExpPrintCheck.Size = new Size(120, 16);
            goodsExpPrintCheck.TabIndex = 48;
            goodsExpPrintCheck.Text = StringTable.StringDecoder.Decode(496634);
            goodsExpPrintCheck.UseVisualStyleBackColor = true;
            // countPrintCount
            countPrintCount.Enabled = false;
            countPrintCount.Location = new Point(319, 304);
            countPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            countPrintCount.Name = StringTable.StringDecoder.Decode(496654);
            countPrintCount.Size = new Size(50, 21);
            countPrintCount.TabIndex = 47;
            countPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // countPrintCountLabel
            countPrintCountLabel.AutoSize = true;
            countPrintCountLabel.BackColor = Color.Transparent;
            countPrintCountLabel.Location = new Point(254, 307);
            countPrintCountLabel.Name = StringTable.StringDecoder.Decode(496686);
            countPrintCountLabel.Size = new Size(59, 12);
            countPrintCountLabel.TabIndex = 46;
            countPrintCountLabel.Text = StringTable.StringDecoder.Decode(496704);
            // countPrintCheck
            countPrintCheck.AutoSize = true;
            countPrintCheck.Enabled = false;
            countPrintCheck.Location = new Point(116, 306);
            countPrintCheck.Name = StringTable.StringDecoder.Decode(496718);
            countPrintCheck.Size = new Size(96, 16);
            countPrintCheck.TabIndex = 45;
            countPrintCheck.Text = StringTable.StringDecoder.Decode(496750);
            countPrintCheck.UseVisualStyleBackColor = true;
            // rechargePrintCount
            rechargePrintCount.Enabled = false;
            rechargePrintCount.Location = new Point(319, 274);
            rechargePrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            rechargePrintCount.Name = StringTable.StringDecoder.Decode(496766);
            rechargePrintCount.Size = new Size(50, 21);
            rechargePrintCount.TabIndex = 44;
            rechargePrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // rechargePrintCountLabel
            rechargePrintCountLabel.AutoSize = true;
            rechargePrintCountLabel.BackColor = Color.Transparent;
            rechargePrintCountLabel.Location = new Point(254, 277);
            rechargePrintCountLabel.Name = StringTable.StringDecoder.Decode(496804);
            rechargePrintCountLabel.Size = new Size(59, 12);
            rechargePrintCountLabel.TabIndex = 43;
            rechargePrintCountLabel.Text = StringTable.StringDecoder.Decode(496822);
            // rechargePrintCheck
            rechargePrintCheck.AutoSize = true;
            rechargePrintCheck.Enabled = false;
            rechargePrintCheck.Location = new Point(116, 276);
            rechargePrintCheck.Name = StringTable.StringDecoder.Decode(496836);
            rechargePrintCheck.Size = new Size(126, 16);
            rechargePrintCheck.TabIndex = 42;
            rechargePrintCheck.Text = StringTable.StringDecoder.Decode(496874);
            rechargePrintCheck.UseVisualStyleBackColor = true;
            // registerPrintCount
            registerPrintCount.Enabled = false;
            registerPrintCount.Location = new Point(319, 242);
            registerPrintCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            registerPrintCount.Name = StringTable.StringDecoder.Decode(496896);
            registerPrintCount.Size = new Size(50, 21);
            registerPrintCount.TabIndex = 41;
            registerPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // registerPrintCountLabel
            registerPrintCountLabel.AutoSize = true;
            registerPrintCountLabel.BackColor = Color.Transparent;
            registerPrintCountLabel.Location = new Point(254, 245);
            registerPrintCountLabel.Name = StringTable.StringDecoder.Decode(496934);
            registerPrintCountLabel.Size = new Size(59, 12);
            registerPrintCountLabel.TabIndex = 40;
            registerPrintCountLabel.Text = StringTable.StringDecoder.Decode(496952);
            // printItemsLabel
            printItemsLabel.AutoSize = true;
            printItemsLabel.BackColor = Color.Transparent;
            printItemsLabel.Location = new Point(6, 245);
            printItemsLabel.Name = StringTable.StringDecoder.Decode(496966);
            printItemsLabel.Size = new Size(95, 12);
            printItemsLabel.TabIndex = 39;
            printItemsLabel.Text = StringTable.StringDecoder.Decode(496984);
            // registerPrintCheck
            registerPrintCheck.AutoSize = true;
            registerPrintCheck.Enabled = false;
            registerPrintCheck.Location = new Point(116, 244);
            registerPrintCheck.Name = StringTable.StringDecoder.Decode(497004);
            registerPrintCheck.Size = new Size(120, 16);
            registerPrintCheck.TabIndex = 38;
            registerPrintCheck.Text = StringTable.StringDecoder.Decode(497042);
            registerPrintCheck.UseVisualStyleBackColor = true;
            // printTypeHintLabel
            printTypeHintLabel.AutoSize = true;
            printTypeHintLabel.BackColor = Color.Transparent;
            printTypeHintLabel.ForeColor = Color.Blue;
            printTypeHintLabel.Location = new Point(334, 60);
            printTypeHintLabel.Name = StringTable.StringDecoder.Decode(497062);
            printTypeHintLabel.Size = new Size(221, 12);
            printTypeHintLabel.TabIndex = 37;
            printTypeHintLabel.Text = StringTable.StringDecoder.Decode(497080);
            // printTypeThreeRadio
            printTypeThreeRadio.AutoSize = true;
            printTypeThreeRadio.BackColor = Color.Transparent;
            printTypeThreeRadio.Location = new Point(252, 56);
            printTypeThreeRadio.Name = StringTable.StringDecoder.Decode(497122);
            printTypeThreeRadio.Size = new Size(71, 16);
            printTypeThreeRadio.TabIndex = 36;
            printTypeThreeRadio.Text = StringTable.StringDecoder.Decode(497168);
            printTypeThreeRadio.UseVisualStyleBackColor = false;
            // printTypeTwoRadio
            printTypeTwoRadio.AutoSize = true;
            printTypeTwoRadio.BackColor = Color.Transparent;
            printTypeTwoRadio.Location = new Point(169, 56);
            printTypeTwoRadio.Name = StringTable.StringDecoder.Decode(497180);
            printTypeTwoRadio.Size = new Size(71, 16);
            printTypeTwoRadio.TabIndex = 35;
            printTypeTwoRadio.Text = StringTable.StringDecoder.Decode(497220);
            printTypeTwoRadio.UseVisualStyleBackColor = false;
            // printHintLabel
            printHintLabel.AutoSize = true;
            printHintLabel.BackColor = Color.Transparent;
            printHintLabel.ForeColor = Color.Blue;
            printHintLabel.Location = new Point(83, 145);
            printHintLabel.Name = StringTable.StringDecoder.Decode(497236);
            printHintLabel.Size = new Size(131, 12);
            printHintLabel.TabIndex = 34;
            printHintLabel.Text = StringTable.StringDecoder.Decode(497254);
            // printHintLabel2
            printHintLabel2.AutoSize = true;
            printHintLabel2.BackColor = Color.Transparent;
            printHintLabel2.ForeColor = Color.Blue;
            printHintLabel2.Location = new Point(220, 145);
            printHintLabel2.Name = StringTable.StringDecoder.Decode(497282);
            printHintLabel2.Size = new Size(101, 12);
            printHintLabel2.TabIndex = 33;
            printHintLabel2.Text = StringTable.StringDecoder.Decode(497300);
            // printTypeOneRadio
            printTypeOneRadio.AutoSize = true;
            printTypeOneRadio.BackColor = Color.Transparent;
            // Only the printTypeOne option starts checked. printTypeZeroRadio shares the same
            // group box but is hidden, so the user cannot pick it.
            printTypeOneRadio.Checked = true;
            printTypeOneRadio.Location = new Point(86, 56);
            printTypeOneRadio.Name = StringTable.StringDecoder.Decode(497320);
            printTypeOneRadio.Size = new Size(77, 16);
            printTypeOneRadio.TabIndex = 31;
            printTypeOneRadio.TabStop = true;
            printTypeOneRadio.Text = StringTable.StringDecoder.Decode(497360);
            printTypeOneRadio.UseVisualStyleBackColor = false;
            // printTypeZeroRadio
            printTypeZeroRadio.AutoSize = true;
            printTypeZeroRadio.BackColor = Color.Transparent;
            printTypeZeroRadio.Location = new Point(336, 26);
            printTypeZeroRadio.Name = StringTable.StringDecoder.Decode(497378);
            printTypeZeroRadio.Size = new Size(71, 16);
            printTypeZeroRadio.TabIndex = 32;
            printTypeZeroRadio.Text = StringTable.StringDecoder.Decode(497416);
            printTypeZeroRadio.UseVisualStyleBackColor = false;
            // Hidden while still inside printGroupBox, so code can still check it to clear the
            // visible print type choices.
            printTypeZeroRadio.Visible = false;
            // printTypeLabel
            printTypeLabel.AutoSize = true;
            printTypeLabel.BackColor = Color.Transparent;
            printTypeLabel.Location = new Point(9, 58);
            printTypeLabel.Name = StringTable.StringDecoder.Decode(497428);
            printTypeLabel.Size = new Size(71, 12);
            printTypeLabel.TabIndex = 30;
            printTypeLabel.Text = StringTable.StringDecoder.Decode(497446);
            // printerInfoLabel
            printerInfoLabel.AutoSize = true;
            printerInfoLabel.BackColor = Color.Transparent;
            printerInfoLabel.Font = new Font(StringTable.StringDecoder.Decode(497464), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            printerInfoLabel.ForeColor = Color.Blue;
            printerInfoLabel.Location = new Point(328, 93);
            printerInfoLabel.Name = StringTable.StringDecoder.Decode(497472);
            // Width 0 with AutoSize means the label shows nothing until code assigns Text.
            printerInfoLabel.Size = new Size(0, 12);
            printerInfoLabel.TabIndex = 29;
            // printNumberBox
            printNumberBox.Location = new Point(267, 21);
            printNumberBox.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            // printNumberBox is the only count here with Minimum 1, so it cannot be set to zero
            // copies. The range is 1 to 10.
            printNumberBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            printNumberBox.Name = StringTable.StringDecoder.Decode(497490);
            printNumberBox.Size = new Size(50, 21);
            printNumberBox.TabIndex = 28;
            printNumberBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // printNumberLabel
            printNumberLabel.AutoSize = true;
            printNumberLabel.BackColor = Color.Transparent;
            printNumberLabel.Location = new Point(202, 24);
            printNumberLabel.Name = StringTable.StringDecoder.Decode(497524);
            printNumberLabel.Size = new Size(59, 12);
            printNumberLabel.TabIndex = 27;
            printNumberLabel.Text = StringTable.StringDecoder.Decode(497542);
            // autoPrintCheck
            autoPrintCheck.AutoSize = true;
            autoPrintCheck.BackColor = Color.Transparent;
            autoPrintCheck.Font = new Font(StringTable.StringDecoder.Decode(497556), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            autoPrintCheck.Location = new Point(8, 24);
            autoPrintCheck.Name = StringTable.StringDecoder.Decode(497564);
            autoPrintCheck.Size = new Size(154, 16);
            autoPrintCheck.TabIndex = 26;
            autoPrintCheck.Text = StringTable.StringDecoder.Decode(497594);
            autoPrintCheck.UseVisualStyleBackColor = false;
            // OnAutoPrintCheckedChanged fires on any change to Checked, including changes made
            // from code while settings load.
            autoPrintCheck.CheckedChanged += new EventHandler(OnAutoPrintCheckedChanged);
            // footNoteBox
            footNoteBox.Location = new Point(83, 162);
            footNoteBox.Multiline = true;
            footNoteBox.Name = StringTable.StringDecoder.Decode(497618);
            footNoteBox.Size = new Size(416, 60);
            footNoteBox.TabIndex = 25;
            // printTitleBox
            printTitleBox.Location = new Point(83, 120);
            printTitleBox.Name = StringTable.StringDecoder.Decode(497648);
            printTitleBox.Size = new Size(416, 21);
            printTitleBox.TabIndex = 24;
            // footNoteLabel
            footNoteLabel.AutoSize = true;
            footNoteLabel.BackColor = Color.Transparent;
            footNoteLabel.Location = new Point(6, 161);
            footNoteLabel.Name = StringTable.StringDecoder.Decode(497680);
            footNoteLabel.Size = new Size(71, 12);
            footNoteLabel.TabIndex = 23;
            footNoteLabel.Text = StringTable.StringDecoder.Decode(497698);
            // printTitleLabel
            printTitleLabel.AutoSize = true;
            printTitleLabel.BackColor = Color.Transparent;
            printTitleLabel.Location = new Point(6, 124);
            printTitleLabel.Name = StringTable.StringDecoder.Decode(497716);
            printTitleLabel.Size = new Size(71, 12);
            printTitleLabel.TabIndex = 22;
            printTitleLabel.Text = StringTable.StringDecoder.Decode(497734);
            // gaugeWidthBox
            gaugeWidthBox.BackColor = SystemColors.Window;
            gaugeWidthBox.FormattingEnabled = true;
            // The paper width list is editable, so a typed value outside the two items can reach
            // whatever reads gaugeWidthBox.Text.
            gaugeWidthBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(497752),
                StringTable.StringDecoder.Decode(497760)});
            gaugeWidthBox.Location = new Point(352, 88);
            gaugeWidthBox.Name = StringTable.StringDecoder.Decode(497768);
            gaugeWidthBox.Size = new Size(150, 20);
            gaugeWidthBox.TabIndex = 21;
            hintToolTip.SetToolTip(gaugeWidthBox, StringTable.StringDecoder.Decode(497800));
            // gaugeWidthLabel
            gaugeWidthLabel.AutoSize = true;
            gaugeWidthLabel.BackColor = Color.Transparent;
            gaugeWidthLabel.Location = new Point(290, 92);
            gaugeWidthLabel.Name = StringTable.StringDecoder.Decode(497832);
            gaugeWidthLabel.Size = new Size(59, 12);
            gaugeWidthLabel.TabIndex = 20;
            gaugeWidthLabel.Text = StringTable.StringDecoder.Decode(497850);
            // printerBox
            printerBox.BackColor = SystemColors.Window;
            // DropDownList allows only values present in Items. The list starts empty, so printers
            // must be added before a selection can exist.
            printerBox.DropDownStyle = ComboBoxStyle.DropDownList;
            printerBox.FormattingEnabled = true;
            printerBox.Location = new Point(86, 89);
            printerBox.Name = StringTable.StringDecoder.Decode(497864);
            printerBox.Size = new Size(150, 20);
            printerBox.TabIndex = 19;
            // printerLabel
            printerLabel.AutoSize = true;
            printerLabel.BackColor = Color.Transparent;
            printerLabel.Location = new Point(9, 93);
            printerLabel.Name = StringTable.StringDecoder.Decode(497900);
            printerLabel.Size = new Size(71, 12);
            printerLabel.TabIndex = 18;
            printerLabel.Text = StringTable.StringDecoder.Decode(497916);
            // deviceTab
            deviceTab.AutoScroll = true;
            deviceTab.BackColor = Color.FromArgb(250, 251, 248);
            deviceTab.Controls.Add(fingerGroupBox);
            deviceTab.Controls.Add(portGroupBox);
            deviceTab.Controls.Add(phoneGroupBox);
            deviceTab.Location = new Point(4, 24);
            deviceTab.Margin = new Padding(0);
            deviceTab.Name = StringTable.StringDecoder.Decode(497932);
            deviceTab.Size = new Size(627, 534);
            deviceTab.TabIndex = 2;
            deviceTab.Text = StringTable.StringDecoder.Decode(497974);
            // fingerGroupBox
            fingerGroupBox.Controls.Add(fingerPasswordCheck);
            fingerGroupBox.Controls.Add(fingerCheck);
            fingerGroupBox.Location = new Point(1, 7);
            fingerGroupBox.Name = StringTable.StringDecoder.Decode(497986);
            fingerGroupBox.Size = new Size(606, 50);
            fingerGroupBox.TabIndex = 54;
            fingerGroupBox.TabStop = false;
            fingerGroupBox.Text = StringTable.StringDecoder.Decode(498008);
            // fingerPasswordCheck
            fingerPasswordCheck.AutoSize = true;
            fingerPasswordCheck.BackColor = Color.Transparent;
            fingerPasswordCheck.Font = new Font(StringTable.StringDecoder.Decode(498020), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            fingerPasswordCheck.Location = new Point(204, 21);
            fingerPasswordCheck.Name = StringTable.StringDecoder.Decode(498028);
            fingerPasswordCheck.Size = new Size(154, 16);
            fingerPasswordCheck.TabIndex = 28;
            fingerPasswordCheck.Text = StringTable.StringDecoder.Decode(498062);
            fingerPasswordCheck.UseVisualStyleBackColor = false;
            // fingerCheck
            fingerCheck.AutoSize = true;
            fingerCheck.BackColor = Color.Transparent;
            fingerCheck.Font = new Font(StringTable.StringDecoder.Decode(498086), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            fingerCheck.Location = new Point(8, 21);
            fingerCheck.Name = StringTable.StringDecoder.Decode(498094);
            fingerCheck.Size = new Size(154, 16);
            fingerCheck.TabIndex = 27;
            fingerCheck.Text = StringTable.StringDecoder.Decode(498122);
            fingerCheck.UseVisualStyleBackColor = false;
            // portGroupBox
            portGroupBox.BackColor = Color.Transparent;
            portGroupBox.Controls.Add(portBaudCheck);
            portGroupBox.Controls.Add(portTestBox);
            portGroupBox.Controls.Add(portBaudHintLabel);
            portGroupBox.Controls.Add(baudBox);
            portGroupBox.Controls.Add(portLabel);
            portGroupBox.Controls.Add(portBox);
            portGroupBox.Controls.Add(baudLabel);
            portGroupBox.Controls.Add(portTestButton);
            portGroupBox.Controls.Add(portTestLabel);
            portGroupBox.Location = new Point(3, 201);
            portGroupBox.Name = StringTable.StringDecoder.Decode(498146);
            portGroupBox.Size = new Size(606, 123);
            portGroupBox.TabIndex = 52;
            portGroupBox.TabStop = false;
            portGroupBox.Text = StringTable.StringDecoder.Decode(498168);
            // portBaudCheck
            portBaudCheck.AutoSize = true;
            portBaudCheck.BackColor = Color.Transparent;
            portBaudCheck.Font = new Font(StringTable.StringDecoder.Decode(498180), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            portBaudCheck.Location = new Point(8, 23);
            portBaudCheck.Name = StringTable.StringDecoder.Decode(498188);
            portBaudCheck.Size = new Size(76, 16);
            portBaudCheck.TabIndex = 43;
            portBaudCheck.Text = StringTable.StringDecoder.Decode(498218);
            portBaudCheck.UseVisualStyleBackColor = false;
            // portTestBox
            portTestBox.Location = new Point(73, 74);
            portTestBox.Name = StringTable.StringDecoder.Decode(498230);
            portTestBox.Size = new Size(140, 21);
            portTestBox.TabIndex = 50;
            portTestBox.Text = StringTable.StringDecoder.Decode(498248);
            // portBaudHintLabel
            portBaudHintLabel.AutoSize = true;
            portBaudHintLabel.BackColor = Color.Transparent;
            portBaudHintLabel.ForeColor = Color.Gray;
            portBaudHintLabel.Location = new Point(86, 25);
            portBaudHintLabel.Name = StringTable.StringDecoder.Decode(498262);
            portBaudHintLabel.Size = new Size(185, 12);
            portBaudHintLabel.TabIndex = 42;
            portBaudHintLabel.Text = StringTable.StringDecoder.Decode(498280);
            // baudBox
            baudBox.DropDownStyle = ComboBoxStyle.DropDownList;
            baudBox.FormattingEnabled = true;
            baudBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(498316),
                StringTable.StringDecoder.Decode(498328),
                StringTable.StringDecoder.Decode(498340),
                StringTable.StringDecoder.Decode(498352),
                StringTable.StringDecoder.Decode(498364)});
            baudBox.Location = new Point(317, 43);
            baudBox.Name = StringTable.StringDecoder.Decode(498378);
            baudBox.Size = new Size(140, 20);
            baudBox.TabIndex = 49;
            // portLabel
            portLabel.AutoSize = true;
            portLabel.BackColor = Color.Transparent;
            portLabel.ForeColor = Color.Black;
            portLabel.Location = new Point(6, 47);
            portLabel.Name = StringTable.StringDecoder.Decode(498400);
            portLabel.Size = new Size(59, 12);
            portLabel.TabIndex = 44;
            portLabel.Text = StringTable.StringDecoder.Decode(498418);
            // portBox
            portBox.DropDownStyle = ComboBoxStyle.DropDownList;
            portBox.FormattingEnabled = true;
            // The port list is fixed and DropDownList, so a port not listed here cannot be
            // entered.
            portBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(498436),
                StringTable.StringDecoder.Decode(498448),
                StringTable.StringDecoder.Decode(498460),
                StringTable.StringDecoder.Decode(498472),
                StringTable.StringDecoder.Decode(498484),
                StringTable.StringDecoder.Decode(498496),
                StringTable.StringDecoder.Decode(498508),
                StringTable.StringDecoder.Decode(498520),
                StringTable.StringDecoder.Decode(498532),
                StringTable.StringDecoder.Decode(498544),
                StringTable.StringDecoder.Decode(498556),
                StringTable.StringDecoder.Decode(498568)});
            portBox.Location = new Point(73, 43);
            portBox.Name = StringTable.StringDecoder.Decode(498580);
            portBox.Size = new Size(140, 20);
            portBox.TabIndex = 48;
            // baudLabel
            baudLabel.AutoSize = true;
            baudLabel.BackColor = Color.Transparent;
            baudLabel.ForeColor = Color.Black;
            baudLabel.Location = new Point(250, 47);
            baudLabel.Name = StringTable.StringDecoder.Decode(498602);
            baudLabel.Size = new Size(59, 12);
            baudLabel.TabIndex = 45;
            baudLabel.Text = StringTable.StringDecoder.Decode(498620);
            // portTestButton
            portTestButton.BackColor = Color.Transparent;
            portTestButton.Location = new Point(317, 73);
            portTestButton.Name = StringTable.StringDecoder.Decode(498636);
            portTestButton.Size = new Size(81, 22);
            portTestButton.TabIndex = 47;
            portTestButton.TabStop = false;
            portTestButton.Text = StringTable.StringDecoder.Decode(498656);
            portTestButton.UseVisualStyleBackColor = false;
            // OnPortTestClick presumably uses the port, baud and test text chosen above.
            portTestButton.Click += new EventHandler(OnPortTestClick);
            // portTestLabel
            portTestLabel.AutoSize = true;
            portTestLabel.BackColor = Color.Transparent;
            portTestLabel.ForeColor = Color.Black;
            portTestLabel.Location = new Point(6, 78);
            portTestLabel.Name = StringTable.StringDecoder.Decode(498664);
            portTestLabel.Size = new Size(59, 12);
            portTestLabel.TabIndex = 46;
            portTestLabel.Text = StringTable.StringDecoder.Decode(498682);
            // phoneGroupBox
            phoneGroupBox.BackColor = Color.Transparent;
            phoneGroupBox.Controls.Add(autoPhoneCheck);
            phoneGroupBox.Controls.Add(autoPhoneHintLabel);
            phoneGroupBox.Controls.Add(recordFormatLabel);
            phoneGroupBox.Controls.Add(recordPathBrowseButton);
            phoneGroupBox.Controls.Add(recordPathLabel);
            phoneGroupBox.Controls.Add(recordPathBox);
            phoneGroupBox.Controls.Add(recordFormatBox);
            phoneGroupBox.Controls.Add(autoRecordCheck);
            phoneGroupBox.Location = new Point(3, 63);
            phoneGroupBox.Name = StringTable.StringDecoder.Decode(498696);
            phoneGroupBox.Size = new Size(606, 123);
            phoneGroupBox.TabIndex = 30;
            phoneGroupBox.TabStop = false;
            phoneGroupBox.Text = StringTable.StringDecoder.Decode(498718);
            // autoPhoneCheck
            autoPhoneCheck.AutoSize = true;
            autoPhoneCheck.BackColor = Color.Transparent;
            autoPhoneCheck.Font = new Font(StringTable.StringDecoder.Decode(498730), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            autoPhoneCheck.Location = new Point(8, 27);
            autoPhoneCheck.Name = StringTable.StringDecoder.Decode(498738);
            autoPhoneCheck.Size = new Size(102, 16);
            autoPhoneCheck.TabIndex = 24;
            autoPhoneCheck.Text = StringTable.StringDecoder.Decode(498768);
            autoPhoneCheck.UseVisualStyleBackColor = false;
            // OnAutoPhoneCheckedChanged fires on every change to Checked. The record controls
            // below start disabled, and this handler is the shown place that can enable them.
            autoPhoneCheck.CheckedChanged += new EventHandler(OnAutoPhoneCheckedChanged);
            // autoPhoneHintLabel
            autoPhoneHintLabel.AutoSize = true;
            autoPhoneHintLabel.BackColor = Color.Transparent;
            autoPhoneHintLabel.ForeColor = Color.Blue;
            autoPhoneHintLabel.Location = new Point(225, 29);
            autoPhoneHintLabel.Name = StringTable.StringDecoder.Decode(498784);
            autoPhoneHintLabel.Size = new Size(215, 12);
            autoPhoneHintLabel.TabIndex = 28;
            autoPhoneHintLabel.Text = StringTable.StringDecoder.Decode(498802);
            // recordFormatLabel
            recordFormatLabel.AutoSize = true;
            recordFormatLabel.BackColor = Color.Transparent;
            recordFormatLabel.Location = new Point(8, 60);
            recordFormatLabel.Name = StringTable.StringDecoder.Decode(498844);
            recordFormatLabel.Size = new Size(107, 12);
            recordFormatLabel.TabIndex = 22;
            recordFormatLabel.Text = StringTable.StringDecoder.Decode(498862);
            // recordPathBrowseButton
            recordPathBrowseButton.BackColor = Color.Transparent;
            recordPathBrowseButton.ForeColor = SystemColors.ControlText;
            recordPathBrowseButton.Location = new Point(336, 81);
            recordPathBrowseButton.Name = StringTable.StringDecoder.Decode(498884);
            recordPathBrowseButton.Size = new Size(40, 23);
            recordPathBrowseButton.TabIndex = 27;
            recordPathBrowseButton.TabStop = false;
            recordPathBrowseButton.Text = StringTable.StringDecoder.Decode(498906);
            recordPathBrowseButton.UseVisualStyleBackColor = false;
            recordPathBrowseButton.Click += new EventHandler(OnRecordPathBrowseClick);
            // recordPathLabel
            recordPathLabel.AutoSize = true;
            recordPathLabel.BackColor = Color.Transparent;
            recordPathLabel.Location = new Point(8, 86);
            recordPathLabel.Name = StringTable.StringDecoder.Decode(498914);
            recordPathLabel.Size = new Size(107, 12);
            recordPathLabel.TabIndex = 21;
            recordPathLabel.Text = StringTable.StringDecoder.Decode(498932);
            // recordPathBox
            recordPathBox.Location = new Point(117, 82);
            recordPathBox.Name = StringTable.StringDecoder.Decode(498954);
            recordPathBox.Size = new Size(213, 21);
            recordPathBox.TabIndex = 26;
            // recordFormatBox
            recordFormatBox.Enabled = false;
            recordFormatBox.FormattingEnabled = true;
            recordFormatBox.Location = new Point(117, 56);
            recordFormatBox.Name = StringTable.StringDecoder.Decode(498998);
            recordFormatBox.Size = new Size(213, 20);
            recordFormatBox.TabIndex = 23;
            // autoRecordCheck
            autoRecordCheck.AutoSize = true;
            autoRecordCheck.BackColor = Color.Transparent;
            autoRecordCheck.Enabled = false;
            autoRecordCheck.Font = new Font(StringTable.StringDecoder.Decode(499020), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            autoRecordCheck.Location = new Point(117, 27);
            autoRecordCheck.Name = StringTable.StringDecoder.Decode(499028);
            autoRecordCheck.Size = new Size(102, 16);
            autoRecordCheck.TabIndex = 25;
            autoRecordCheck.Text = StringTable.StringDecoder.Decode(499058);
            autoRecordCheck.UseVisualStyleBackColor = false;
            // cardTab
            cardTab.BackColor = Color.FromArgb(250, 251, 248);
            cardTab.Controls.Add(licenseGroupBox);
            cardTab.Controls.Add(icCardGroupBox);
            cardTab.Location = new Point(4, 24);
            cardTab.Name = StringTable.StringDecoder.Decode(499074);
            cardTab.Padding = new Padding(3);
            cardTab.Size = new Size(627, 534);
            cardTab.TabIndex = 3;
            cardTab.Text = StringTable.StringDecoder.Decode(499112);
            // licenseGroupBox
            licenseGroupBox.BackColor = Color.Transparent;
            licenseGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            licenseGroupBox.Controls.Add(printCardEnableCheck);
            licenseGroupBox.Controls.Add(licenseHintLabel);
            licenseGroupBox.Controls.Add(printCardTypeBox);
            licenseGroupBox.Controls.Add(spPasswordHintLabel);
            licenseGroupBox.Controls.Add(licenseNoteLabel);
            licenseGroupBox.Controls.Add(spPasswordLabel);
            licenseGroupBox.Controls.Add(printCardTypeLink);
            licenseGroupBox.Controls.Add(licenseResetButton);
            licenseGroupBox.Controls.Add(spPasswordBox);
            licenseGroupBox.Controls.Add(spPasswordConfirmLabel);
            licenseGroupBox.Controls.Add(spPasswordLink);
            licenseGroupBox.Controls.Add(spPasswordConfirmBox);
            licenseGroupBox.Controls.Add(spPasswordNoteLabel);
            licenseGroupBox.Controls.Add(licenseSaveButton);
            // The license group starts at y = 150, below the IC card group that ends at 12 + 132 =
            // 144.
            licenseGroupBox.Location = new Point(0, 150);
            licenseGroupBox.Name = StringTable.StringDecoder.Decode(499124);
            licenseGroupBox.Size = new Size(621, 262);
            licenseGroupBox.TabIndex = 39;
            licenseGroupBox.TabStop = false;
            licenseGroupBox.Text = StringTable.StringDecoder.Decode(499150);
            // printCardEnableCheck
            printCardEnableCheck.AutoSize = true;
            printCardEnableCheck.BackColor = Color.Transparent;
            printCardEnableCheck.Font = new Font(StringTable.StringDecoder.Decode(499168), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            printCardEnableCheck.Location = new Point(13, 68);
            printCardEnableCheck.Name = StringTable.StringDecoder.Decode(499176);
            printCardEnableCheck.Size = new Size(89, 16);
            printCardEnableCheck.TabIndex = 24;
            printCardEnableCheck.Text = StringTable.StringDecoder.Decode(499214);
            printCardEnableCheck.UseVisualStyleBackColor = false;
            // OnPrintCardEnableCheckedChanged fires on every change to the checked state,
            // including changes made from code.
            printCardEnableCheck.CheckedChanged += new EventHandler(OnPrintCardEnableCheckedChanged);
            // licenseHintLabel
            licenseHintLabel.AutoSize = true;
            licenseHintLabel.Font = new Font(StringTable.StringDecoder.Decode(499228), 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            licenseHintLabel.ForeColor = Color.Red;
            licenseHintLabel.Location = new Point(16, 29);
            licenseHintLabel.Name = StringTable.StringDecoder.Decode(499236);
            licenseHintLabel.Size = new Size(315, 14);
            licenseHintLabel.TabIndex = 38;
            licenseHintLabel.Text = StringTable.StringDecoder.Decode(499270);
            // printCardTypeBox
            printCardTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            printCardTypeBox.FormattingEnabled = true;
            printCardTypeBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(499318),
                StringTable.StringDecoder.Decode(499360),
                StringTable.StringDecoder.Decode(499402)});
            printCardTypeBox.Location = new Point(107, 66);
            printCardTypeBox.Name = StringTable.StringDecoder.Decode(499434);
            printCardTypeBox.Size = new Size(152, 20);
            printCardTypeBox.TabIndex = 25;
            // spPasswordHintLabel
            spPasswordHintLabel.AutoSize = true;
            spPasswordHintLabel.Location = new Point(264, 108);
            spPasswordHintLabel.Name = StringTable.StringDecoder.Decode(499470);
            spPasswordHintLabel.Size = new Size(95, 12);
            spPasswordHintLabel.TabIndex = 37;
            spPasswordHintLabel.Text = StringTable.StringDecoder.Decode(499488);
            // licenseNoteLabel
            licenseNoteLabel.AutoSize = true;
            licenseNoteLabel.ForeColor = Color.Black;
            licenseNoteLabel.Location = new Point(107, 217);
            licenseNoteLabel.Name = StringTable.StringDecoder.Decode(499508);
            licenseNoteLabel.Size = new Size(155, 12);
            licenseNoteLabel.TabIndex = 36;
            licenseNoteLabel.Text = StringTable.StringDecoder.Decode(499526);
            // spPasswordLabel
            spPasswordLabel.AutoSize = true;
            spPasswordLabel.Font = new Font(StringTable.StringDecoder.Decode(499558), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            spPasswordLabel.ForeColor = Color.Black;
            spPasswordLabel.Location = new Point(48, 108);
            spPasswordLabel.Name = StringTable.StringDecoder.Decode(499566);
            spPasswordLabel.Size = new Size(53, 12);
            spPasswordLabel.TabIndex = 27;
            spPasswordLabel.Text = StringTable.StringDecoder.Decode(499584);
            // printCardTypeLink
            printCardTypeLink.AutoSize = true;
            printCardTypeLink.BackColor = Color.Transparent;
            printCardTypeLink.Location = new Point(266, 70);
            printCardTypeLink.Name = StringTable.StringDecoder.Decode(499596);
            printCardTypeLink.Size = new Size(65, 12);
            printCardTypeLink.TabIndex = 32;
            printCardTypeLink.TabStop = true;
            printCardTypeLink.Text = StringTable.StringDecoder.Decode(499628);
            printCardTypeLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnPrintCardTypeLinkClicked);
            // licenseResetButton
            licenseResetButton.Location = new Point(194, 189);
            licenseResetButton.Name = StringTable.StringDecoder.Decode(499642);
            licenseResetButton.Size = new Size(65, 23);
            licenseResetButton.TabIndex = 35;
            licenseResetButton.Text = StringTable.StringDecoder.Decode(499672);
            licenseResetButton.UseVisualStyleBackColor = true;
            licenseResetButton.Click += new EventHandler(OnLicenseResetClick);
            // spPasswordBox
            spPasswordBox.Enabled = false;
            spPasswordBox.Location = new Point(107, 104);
            spPasswordBox.Name = StringTable.StringDecoder.Decode(499684);
            // Masking affects display only. The confirm box uses the same character so the two
            // fields match visually.
            spPasswordBox.PasswordChar = '*';
            spPasswordBox.Size = new Size(152, 21);
            spPasswordBox.TabIndex = 28;
            // spPasswordConfirmLabel
            spPasswordConfirmLabel.AutoSize = true;
            spPasswordConfirmLabel.Font = new Font(StringTable.StringDecoder.Decode(499720), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            spPasswordConfirmLabel.ForeColor = Color.Black;
            spPasswordConfirmLabel.Location = new Point(48, 135);
            spPasswordConfirmLabel.Name = StringTable.StringDecoder.Decode(499728);
            spPasswordConfirmLabel.Size = new Size(53, 12);
            spPasswordConfirmLabel.TabIndex = 34;
            spPasswordConfirmLabel.Text = StringTable.StringDecoder.Decode(499746);
            // spPasswordLink
            spPasswordLink.AutoSize = true;
            spPasswordLink.Location = new Point(264, 135);
            spPasswordLink.Name = StringTable.StringDecoder.Decode(499758);
            spPasswordLink.Size = new Size(53, 12);
            spPasswordLink.TabIndex = 29;
            spPasswordLink.TabStop = true;
            spPasswordLink.Text = StringTable.StringDecoder.Decode(499796);
            spPasswordLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnSpPasswordLinkClicked);
            // spPasswordConfirmBox
            spPasswordConfirmBox.Enabled = false;
            spPasswordConfirmBox.Location = new Point(107, 131);
            spPasswordConfirmBox.Name = StringTable.StringDecoder.Decode(499808);
            spPasswordConfirmBox.PasswordChar = '*';
            spPasswordConfirmBox.Size = new Size(152, 21);
            spPasswordConfirmBox.TabIndex = 33;
            // spPasswordNoteLabel
            spPasswordNoteLabel.AutoSize = true;
            spPasswordNoteLabel.Font = new Font(StringTable.StringDecoder.Decode(499844), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            spPasswordNoteLabel.ForeColor = Color.Black;
            spPasswordNoteLabel.Location = new Point(111, 163);
            spPasswordNoteLabel.Name = StringTable.StringDecoder.Decode(499852);
            spPasswordNoteLabel.Size = new Size(113, 12);
            spPasswordNoteLabel.TabIndex = 30;
            spPasswordNoteLabel.Text = StringTable.StringDecoder.Decode(499870);
            // licenseSaveButton
            licenseSaveButton.Location = new Point(107, 189);
            licenseSaveButton.Name = StringTable.StringDecoder.Decode(499894);
            licenseSaveButton.Size = new Size(70, 23);
            licenseSaveButton.TabIndex = 31;
            licenseSaveButton.Text = StringTable.StringDecoder.Decode(499930);
            licenseSaveButton.UseVisualStyleBackColor = true;
            licenseSaveButton.Click += new EventHandler(OnLicenseSaveClick);
            // icCardGroupBox
            icCardGroupBox.BackColor = Color.Transparent;
            icCardGroupBox.BorderColor = Color.FromArgb(221, 221, 221);
            icCardGroupBox.Controls.Add(icCardTypeLabel);
            icCardGroupBox.Controls.Add(icCardTestButton);
            icCardGroupBox.Controls.Add(icCardHintLabel);
            icCardGroupBox.Controls.Add(useIcCardCheck);
            icCardGroupBox.Controls.Add(icCardTypeBox);
            icCardGroupBox.Location = new Point(0, 12);
            icCardGroupBox.Name = StringTable.StringDecoder.Decode(499942);
            icCardGroupBox.Size = new Size(621, 132);
            icCardGroupBox.TabIndex = 14;
            icCardGroupBox.TabStop = false;
            icCardGroupBox.Text = StringTable.StringDecoder.Decode(499968);
            // icCardTypeLabel
            icCardTypeLabel.AutoSize = true;
            icCardTypeLabel.Font = new Font(StringTable.StringDecoder.Decode(499986), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            icCardTypeLabel.ForeColor = Color.Black;
            icCardTypeLabel.Location = new Point(13, 52);
            icCardTypeLabel.Name = StringTable.StringDecoder.Decode(499994);
            icCardTypeLabel.Size = new Size(77, 12);
            icCardTypeLabel.TabIndex = 38;
            icCardTypeLabel.Text = StringTable.StringDecoder.Decode(500010);
            // icCardTestButton
            icCardTestButton.BackColor = Color.Transparent;
            icCardTestButton.ForeColor = SystemColors.ControlText;
            icCardTestButton.Location = new Point(15, 86);
            icCardTestButton.Name = StringTable.StringDecoder.Decode(500028);
            icCardTestButton.Size = new Size(75, 23);
            icCardTestButton.TabIndex = 1;
            icCardTestButton.TabStop = false;
            icCardTestButton.Text = StringTable.StringDecoder.Decode(500060);
            icCardTestButton.UseVisualStyleBackColor = false;
            icCardTestButton.Click += new EventHandler(OnIcCardTestClick);
            // icCardHintLabel
            icCardHintLabel.AutoSize = true;
            icCardHintLabel.ForeColor = Color.Gray;
            icCardHintLabel.Location = new Point(95, 91);
            icCardHintLabel.Name = StringTable.StringDecoder.Decode(500076);
            icCardHintLabel.Size = new Size(389, 12);
            icCardHintLabel.TabIndex = 0;
            icCardHintLabel.Text = StringTable.StringDecoder.Decode(500094);
            // useIcCardCheck
            useIcCardCheck.AutoSize = true;
            useIcCardCheck.BackColor = Color.Transparent;
            useIcCardCheck.Font = new Font(StringTable.StringDecoder.Decode(500168), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            useIcCardCheck.Location = new Point(13, 25);
            useIcCardCheck.Name = StringTable.StringDecoder.Decode(500176);
            useIcCardCheck.Size = new Size(77, 16);
            useIcCardCheck.TabIndex = 11;
            useIcCardCheck.Text = StringTable.StringDecoder.Decode(500204);
            hintToolTip.SetToolTip(useIcCardCheck, StringTable.StringDecoder.Decode(500218));
            useIcCardCheck.UseVisualStyleBackColor = false;
            // OnUseIcCardCheckedChanged fires on every change to Checked, whether by the user or
            // by code.
            useIcCardCheck.CheckedChanged += new EventHandler(OnUseIcCardCheckedChanged);
            // icCardTypeBox
            icCardTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            icCardTypeBox.FormattingEnabled = true;
            icCardTypeBox.Items.AddRange(new object[] {
                StringTable.StringDecoder.Decode(500536),
                StringTable.StringDecoder.Decode(500568)});
            icCardTypeBox.Location = new Point(95, 48);
            icCardTypeBox.Name = StringTable.StringDecoder.Decode(500596);
            icCardTypeBox.Size = new Size(152, 20);
            icCardTypeBox.TabIndex = 12;
            // imageTab
            imageTab.AutoScroll = true;
            imageTab.Controls.Add(bottomImageHintLabel);
            imageTab.Controls.Add(middleImageHintLabel);
            imageTab.Controls.Add(topImageHintLabel);
            imageTab.Controls.Add(showImagesCheck);
            imageTab.Controls.Add(bottomImagePathBox);
            imageTab.Controls.Add(bottomImagePathLabel);
            imageTab.Controls.Add(middleImagePathBox);
            imageTab.Controls.Add(middleImagePathLabel);
            imageTab.Controls.Add(topImagePathBox);
            imageTab.Controls.Add(topImagePathLabel);
            imageTab.Controls.Add(imageInfoLabel);
            imageTab.Controls.Add(bottomImageButton);
            imageTab.Controls.Add(middleImageButton);
            imageTab.Controls.Add(bottomImagePicture);
            imageTab.Controls.Add(middleImagePicture);
            imageTab.Controls.Add(topImageButton);
            imageTab.Controls.Add(topImagePicture);
            imageTab.Location = new Point(4, 24);
            imageTab.Name = StringTable.StringDecoder.Decode(500626);
            imageTab.Padding = new Padding(3);
            imageTab.Size = new Size(627, 534);
            imageTab.TabIndex = 5;
            imageTab.Text = StringTable.StringDecoder.Decode(500646);
            imageTab.UseVisualStyleBackColor = true;
            // bottomImageHintLabel
            bottomImageHintLabel.AutoSize = true;
            bottomImageHintLabel.Font = new Font(StringTable.StringDecoder.Decode(500658), 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            bottomImageHintLabel.ForeColor = Color.Red;
            // The bottom image controls sit far down the scrolled page (y = 706 to 844). The path
            // boxes at the top (y = 14 to 91) are the only part visible without scrolling.
            bottomImageHintLabel.Location = new Point(7, 830);
            bottomImageHintLabel.Name = StringTable.StringDecoder.Decode(500666);
            bottomImageHintLabel.Size = new Size(476, 14);
            bottomImageHintLabel.TabIndex = 49;
            bottomImageHintLabel.Text = StringTable.StringDecoder.Decode(500684);
            // middleImageHintLabel
            middleImageHintLabel.AutoSize = true;
            middleImageHintLabel.Font = new Font(StringTable.StringDecoder.Decode(500770), 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            middleImageHintLabel.ForeColor = Color.Red;
            middleImageHintLabel.Location = new Point(6, 687);
            middleImageHintLabel.Name = StringTable.StringDecoder.Decode(500778);
            middleImageHintLabel.Size = new Size(273, 14);
            middleImageHintLabel.TabIndex = 48;
            middleImageHintLabel.Text = StringTable.StringDecoder.Decode(500796);
            // topImageHintLabel
            topImageHintLabel.AutoSize = true;
            topImageHintLabel.Font = new Font(StringTable.StringDecoder.Decode(500850), 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            topImageHintLabel.ForeColor = Color.Red;
            topImageHintLabel.Location = new Point(6, 547);
            topImageHintLabel.Name = StringTable.StringDecoder.Decode(500858);
            topImageHintLabel.Size = new Size(280, 14);
            topImageHintLabel.TabIndex = 47;
            topImageHintLabel.Text = StringTable.StringDecoder.Decode(500876);
            // showImagesCheck
            showImagesCheck.AutoSize = true;
            showImagesCheck.Location = new Point(146, 806);
            showImagesCheck.Name = StringTable.StringDecoder.Decode(500932);
            showImagesCheck.Size = new Size(108, 16);
            showImagesCheck.TabIndex = 46;
            showImagesCheck.Text = StringTable.StringDecoder.Decode(500966);
            showImagesCheck.UseVisualStyleBackColor = true;
            // bottomImagePathBox
            bottomImagePathBox.Location = new Point(85, 70);
            bottomImagePathBox.Name = StringTable.StringDecoder.Decode(500984);
            bottomImagePathBox.Size = new Size(314, 21);
            bottomImagePathBox.TabIndex = 45;
            // bottomImagePathLabel
            bottomImagePathLabel.AutoSize = true;
            bottomImagePathLabel.BackColor = Color.Transparent;
            bottomImagePathLabel.Location = new Point(21, 73);
            bottomImagePathLabel.Name = StringTable.StringDecoder.Decode(501010);
            bottomImagePathLabel.Size = new Size(59, 12);
            bottomImagePathLabel.TabIndex = 44;
            bottomImagePathLabel.Text = StringTable.StringDecoder.Decode(501028);
            // middleImagePathBox
            middleImagePathBox.Location = new Point(85, 44);
            middleImagePathBox.Name = StringTable.StringDecoder.Decode(501042);
            middleImagePathBox.Size = new Size(314, 21);
            middleImagePathBox.TabIndex = 43;
            // middleImagePathLabel
            middleImagePathLabel.AutoSize = true;
            middleImagePathLabel.BackColor = Color.Transparent;
            middleImagePathLabel.Location = new Point(21, 47);
            middleImagePathLabel.Name = StringTable.StringDecoder.Decode(501058);
            middleImagePathLabel.Size = new Size(59, 12);
            middleImagePathLabel.TabIndex = 42;
            middleImagePathLabel.Text = StringTable.StringDecoder.Decode(501076);
            // topImagePathBox
            topImagePathBox.Location = new Point(85, 14);
            topImagePathBox.Name = StringTable.StringDecoder.Decode(501094);
            topImagePathBox.Size = new Size(314, 21);
            topImagePathBox.TabIndex = 41;
            // topImagePathLabel
            topImagePathLabel.AutoSize = true;
            topImagePathLabel.BackColor = Color.Transparent;
            topImagePathLabel.Location = new Point(21, 18);
            topImagePathLabel.Name = StringTable.StringDecoder.Decode(501122);
            topImagePathLabel.Size = new Size(59, 12);
            topImagePathLabel.TabIndex = 40;
            topImagePathLabel.Text = StringTable.StringDecoder.Decode(501140);
            // imageInfoLabel
            imageInfoLabel.AutoSize = true;
            imageInfoLabel.Font = new Font(StringTable.StringDecoder.Decode(501154), 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            imageInfoLabel.ForeColor = Color.Red;
            imageInfoLabel.Location = new Point(289, 835);
            imageInfoLabel.Name = StringTable.StringDecoder.Decode(501162);
            // Width 0 with AutoSize means nothing shows until code sets Text.
            imageInfoLabel.Size = new Size(0, 14);
            imageInfoLabel.TabIndex = 39;
            // bottomImageButton
            bottomImageButton.BackColor = Color.Transparent;
            bottomImageButton.ForeColor = SystemColors.ControlText;
            bottomImageButton.Location = new Point(6, 802);
            bottomImageButton.Name = StringTable.StringDecoder.Decode(501180);
            bottomImageButton.Size = new Size(134, 23);
            bottomImageButton.TabIndex = 6;
            bottomImageButton.TabStop = false;
            bottomImageButton.Text = StringTable.StringDecoder.Decode(501204);
            bottomImageButton.UseVisualStyleBackColor = false;
            bottomImageButton.Click += new EventHandler(OnBottomImageClick);
            // middleImageButton
            middleImageButton.BackColor = Color.Transparent;
            middleImageButton.ForeColor = SystemColors.ControlText;
            middleImageButton.Location = new Point(6, 659);
            middleImageButton.Name = StringTable.StringDecoder.Decode(501222);
            middleImageButton.Size = new Size(134, 23);
            middleImageButton.TabIndex = 5;
            middleImageButton.TabStop = false;
            middleImageButton.Text = StringTable.StringDecoder.Decode(501246);
            middleImageButton.UseVisualStyleBackColor = false;
            middleImageButton.Click += new EventHandler(OnMiddleImageClick);
            // bottomImagePicture
            bottomImagePicture.ErrorImage = null;
            bottomImagePicture.Location = new Point(6, 706);
            bottomImagePicture.Name = StringTable.StringDecoder.Decode(501264);
            bottomImagePicture.Size = new Size(200, 92);
            bottomImagePicture.TabIndex = 4;
            bottomImagePicture.TabStop = false;
            // middleImagePicture
            middleImagePicture.ErrorImage = null;
            middleImagePicture.Location = new Point(6, 567);
            middleImagePicture.Name = StringTable.StringDecoder.Decode(501290);
            middleImagePicture.Size = new Size(594, 88);
            middleImagePicture.TabIndex = 3;
            middleImagePicture.TabStop = false;
            // topImageButton
            topImageButton.BackColor = Color.Transparent;
            topImageButton.ForeColor = SystemColors.ControlText;
            topImageButton.Location = new Point(6, 518);
            topImageButton.Name = StringTable.StringDecoder.Decode(501316);
            topImageButton.Size = new Size(134, 23);
            topImageButton.TabIndex = 2;
            topImageButton.TabStop = false;
            topImageButton.Text = StringTable.StringDecoder.Decode(501340);
            topImageButton.UseVisualStyleBackColor = false;
            topImageButton.Click += new EventHandler(OnTopImageClick);
            // topImagePicture
            topImagePicture.ErrorImage = null;
            topImagePicture.Location = new Point(6, 94);
            topImagePicture.Name = StringTable.StringDecoder.Decode(501358);
            topImagePicture.Size = new Size(594, 420);
            topImagePicture.TabIndex = 0;
            topImagePicture.TabStop = false;
            // saveButton
            saveButton.BackColor = Color.Transparent;
            saveButton.ForeColor = SystemColors.ControlText;
            saveButton.Location = new Point(173, 604);
            saveButton.Name = StringTable.StringDecoder.Decode(501384);
            saveButton.Size = new Size(78, 23);
            saveButton.TabIndex = 1;
            saveButton.TabStop = false;
            saveButton.Text = StringTable.StringDecoder.Decode(501414);
            saveButton.UseVisualStyleBackColor = false;
            // Save, close and reset sit on the form itself, outside the tabs, so they work from
            // any page.
            saveButton.Click += new EventHandler(OnSaveRequested);
            // closeButton
            closeButton.BackColor = Color.Transparent;
            closeButton.ForeColor = SystemColors.ControlText;
            closeButton.Location = new Point(258, 604);
            closeButton.Name = StringTable.StringDecoder.Decode(501430);
            closeButton.Size = new Size(78, 23);
            closeButton.TabIndex = 2;
            closeButton.TabStop = false;
            closeButton.Text = StringTable.StringDecoder.Decode(501450);
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(OnCloseClick);
            // legacyPathButton
            legacyPathButton.BackColor = Color.Transparent;
            legacyPathButton.ForeColor = SystemColors.ControlText;
            legacyPathButton.Location = new Point(401, 128);
            legacyPathButton.Name = StringTable.StringDecoder.Decode(501468);
            legacyPathButton.Size = new Size(40, 23);
            legacyPathButton.TabIndex = 20;
            legacyPathButton.TabStop = false;
            legacyPathButton.Text = StringTable.StringDecoder.Decode(501498);
            legacyPathButton.UseVisualStyleBackColor = false;
            // legacyPathBox
            legacyPathBox.Location = new Point(182, 129);
            legacyPathBox.Name = StringTable.StringDecoder.Decode(501506);
            legacyPathBox.Size = new Size(213, 21);
            legacyPathBox.TabIndex = 19;
            // legacyOptionCheck
            legacyOptionCheck.AutoSize = true;
            legacyOptionCheck.Enabled = false;
            legacyOptionCheck.Location = new Point(63, 67);
            legacyOptionCheck.Name = StringTable.StringDecoder.Decode(501548);
            legacyOptionCheck.Size = new Size(96, 16);
            legacyOptionCheck.TabIndex = 18;
            legacyOptionCheck.Text = StringTable.StringDecoder.Decode(501590);
            legacyOptionCheck.UseVisualStyleBackColor = true;
            // legacyEnableCheck
            legacyEnableCheck.AutoSize = true;
            legacyEnableCheck.Location = new Point(63, 34);
            legacyEnableCheck.Name = StringTable.StringDecoder.Decode(501606);
            legacyEnableCheck.Size = new Size(120, 16);
            legacyEnableCheck.TabIndex = 18;
            legacyEnableCheck.Text = StringTable.StringDecoder.Decode(501646);
            legacyEnableCheck.UseVisualStyleBackColor = true;
            // legacyFormatBox
            legacyFormatBox.Enabled = false;
            legacyFormatBox.FormattingEnabled = true;
            legacyFormatBox.Location = new Point(183, 96);
            legacyFormatBox.Name = StringTable.StringDecoder.Decode(501666);
            legacyFormatBox.Size = new Size(213, 20);
            legacyFormatBox.TabIndex = 17;
            // legacyPathLabel
            legacyPathLabel.AutoSize = true;
            legacyPathLabel.Location = new Point(63, 133);
            legacyPathLabel.Name = StringTable.StringDecoder.Decode(501706);
            legacyPathLabel.Size = new Size(113, 12);
            legacyPathLabel.TabIndex = 16;
            legacyPathLabel.Text = StringTable.StringDecoder.Decode(501724);
            // legacyFormatLabel
            legacyFormatLabel.AutoSize = true;
            legacyFormatLabel.Location = new Point(63, 100);
            legacyFormatLabel.Name = StringTable.StringDecoder.Decode(501746);
            legacyFormatLabel.Size = new Size(113, 12);
            legacyFormatLabel.TabIndex = 16;
            legacyFormatLabel.Text = StringTable.StringDecoder.Decode(501764);
            // infoToolTip
            infoToolTip.AutoPopDelay = 20000;
            infoToolTip.InitialDelay = 500;
            infoToolTip.ReshowDelay = 100;
            infoToolTip.ToolTipIcon = ToolTipIcon.Info;
            infoToolTip.ToolTipTitle = StringTable.StringDecoder.Decode(501786);
            // hintToolTip
            hintToolTip.AutoPopDelay = 20000;
            hintToolTip.InitialDelay = 500;
            hintToolTip.ReshowDelay = 100;
            hintToolTip.ToolTipIcon = ToolTipIcon.Info;
            hintToolTip.ToolTipTitle = StringTable.StringDecoder.Decode(501798);
            // resetButton
            resetButton.BackColor = Color.Transparent;
            resetButton.ForeColor = SystemColors.ControlText;
            resetButton.Location = new Point(343, 604);
            resetButton.Name = StringTable.StringDecoder.Decode(501810);
            resetButton.Size = new Size(78, 23);
            resetButton.TabIndex = 4;
            resetButton.TabStop = false;
            resetButton.Text = StringTable.StringDecoder.Decode(501830);
            resetButton.UseVisualStyleBackColor = false;
            resetButton.Click += new EventHandler(OnResetClick);
            // longToolTip
            longToolTip.AutoPopDelay = 500000;
            longToolTip.InitialDelay = 500;
            longToolTip.ReshowDelay = 100;
            // firstImageDialog
            firstImageDialog.Filter = StringTable.StringDecoder.Decode(501852);
            firstImageDialog.InitialDirectory = StringTable.StringDecoder.Decode(501876);
            firstImageDialog.Title = StringTable.StringDecoder.Decode(501882);
            // The FileOk handler runs before the dialog closes. Setting e.Cancel there keeps the
            // dialog open.
            firstImageDialog.FileOk += new CancelEventHandler(OnFirstImageFileOk);
            // secondImageDialog
            secondImageDialog.Filter = StringTable.StringDecoder.Decode(501898);
            secondImageDialog.InitialDirectory = StringTable.StringDecoder.Decode(501922);
            secondImageDialog.Title = StringTable.StringDecoder.Decode(501928);
            secondImageDialog.FileOk += new CancelEventHandler(OnSecondImageFileOk);
            // thirdImageDialog
            thirdImageDialog.Filter = StringTable.StringDecoder.Decode(501944);
            thirdImageDialog.InitialDirectory = StringTable.StringDecoder.Decode(501968);
            thirdImageDialog.Title = StringTable.StringDecoder.Decode(501974);
            thirdImageDialog.FileOk += new CancelEventHandler(OnThirdImageFileOk);
            // SystemSetting
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(655, 639);
            this.Controls.Add(resetButton);
            this.Controls.Add(closeButton);
            this.Controls.Add(saveButton);
            this.Controls.Add(settingsTabs);
            // Minimize and maximize are off and there is no taskbar entry, so the window behaves
            // as a fixed-size dialog.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringDecoder.Decode(501990);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringTable.StringDecoder.Decode(502020);
            // Activated fires each time the window gains focus, not only once after Load.
            this.Activated += new EventHandler(OnFormActivated);
            this.FormClosed += new FormClosedEventHandler(OnFormClosed);
            this.Load += new EventHandler(OnFormLoad);
            // Each SetChildIndex(x, 0) moves that control to the front. After these four calls the
            // z-order from the front is resetButton, closeButton, saveButton, settingsTabs.
            this.Controls.SetChildIndex(settingsTabs, 0);
            this.Controls.SetChildIndex(saveButton, 0);
            this.Controls.SetChildIndex(closeButton, 0);
            this.Controls.SetChildIndex(resetButton, 0);
            // ResumeLayout(false) defers the actual layout. The PerformLayout calls that follow
            // force it only on the containers whose auto-sized children need it.
            settingsTabs.ResumeLayout(false);
            shopTab.ResumeLayout(false);
            shopTab.PerformLayout();
            generalTab.ResumeLayout(false);
            memberGroupBox.ResumeLayout(false);
            memberGroupBox.PerformLayout();
            remindGroupBox.ResumeLayout(false);
            remindGroupBox.PerformLayout();
            systemGroupBox.ResumeLayout(false);
            systemGroupBox.PerformLayout();
            consumeTab.ResumeLayout(false);
            consumeTab.PerformLayout();
            orderTypePanel.ResumeLayout(false);
            orderTypePanel.PerformLayout();
            memDayGroupBox.ResumeLayout(false);
            memDayGroupBox.PerformLayout();
            memDayPanel.ResumeLayout(false);
            memDayPanel.PerformLayout();
            activityGroupBox.ResumeLayout(false);
            activityGroupBox.PerformLayout();
            consumeGroupBox.ResumeLayout(false);
            consumeGroupBox.PerformLayout();
            staffMoneyTypeGroup.ResumeLayout(false);
            staffMoneyTypeGroup.PerformLayout();
            printTab.ResumeLayout(false);
            printGroupBox.ResumeLayout(false);
            printGroupBox.PerformLayout();
            ((ISupportInitialize)reportPrintCount).EndInit();
            ((ISupportInitialize)signPrintCount).EndInit();
            ((ISupportInitialize)pointExpPrintCount).EndInit();
            ((ISupportInitialize)countExpPrintCount).EndInit();
            ((ISupportInitialize)quickExpPrintCount).EndInit();
            ((ISupportInitialize)goodsExpPrintCount).EndInit();
            ((ISupportInitialize)countPrintCount).EndInit();
            ((ISupportInitialize)rechargePrintCount).EndInit();
            ((ISupportInitialize)registerPrintCount).EndInit();
            ((ISupportInitialize)printNumberBox).EndInit();
            // EndInit on the count boxes above applies their deferred range checks. Each Value of
            // 1 lies inside the range of 0 or 1 up to 10.
            deviceTab.ResumeLayout(false);
            fingerGroupBox.ResumeLayout(false);
            fingerGroupBox.PerformLayout();
            portGroupBox.ResumeLayout(false);
            portGroupBox.PerformLayout();
            phoneGroupBox.ResumeLayout(false);
            phoneGroupBox.PerformLayout();
            cardTab.ResumeLayout(false);
            licenseGroupBox.ResumeLayout(false);
            licenseGroupBox.PerformLayout();
            icCardGroupBox.ResumeLayout(false);
            icCardGroupBox.PerformLayout();
            imageTab.ResumeLayout(false);
            imageTab.PerformLayout();
            ((ISupportInitialize)bottomImagePicture).EndInit();
            ((ISupportInitialize)middleImagePicture).EndInit();
            ((ISupportInitialize)topImagePicture).EndInit();
            // Resumed last to match the suspend order. No layout is forced here, so the form lays
            // out when it is first shown.
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private JalviZo.Controls.INTTabControl settingsTabs;
        private TabPage shopTab;
        private TextBox shopNoteBox;
        private Label shopNoteLabel;
        private TextBox shopAddressBox;
        private Label shopAddressLabel;
        private TextBox shopPhoneBox;
        private Label shopPhoneLabel;
        private TextBox shopNameBox;
        private Label shopNameLabel;
        private TabPage generalTab;
        private JalviZo.Controls.INTGroupBox memberGroupBox;
        private CheckBox memberOptionCheck;
        private LinkLabel firstSignLink;
        private CheckBox firstSignCheck;
        private Label signInPointUnitLabel;
        private TextBox signInPointBox;
        private CheckBox signInCheck;
        private CheckBox clearAllMemPointCheck;
        private CheckBox clearMemPointCheck;
        private Label rechargeCountUnitLabel;
        private CheckBox cardIdCheck;
        private CheckBox plushCardCheck;
        private CheckBox initPointForbidCheck;
        private Panel rechargeCountLine;
        private JalviZo.Controls.INTNumberTextBox rechargeCountLimitBox;
        private Panel rechargeLimitLine;
        private JalviZo.Controls.INTMoneyTextBox rechargeLimitBox;
        private Label rechargeLimitUnitLabel;
        private Label rechargeCountLabel;
        private Label rechargeLimitLabel;
        private CheckBox enablePasswordCheck;
        private CheckBox autoLessenLevelCheck;
        private CheckBox allowInitMoneyCheck;
        private CheckBox allowEditMoneyCheck;
        private CheckBox allowEmptyPasswordCheck;
        private JalviZo.Controls.INTGroupBox remindGroupBox;
        private JalviZo.Controls.INTNumberTextBox birthSmsDayBox;
        private Label birthSmsDayLabel;
        private CheckBox birthSmsCheck;
        private JalviZo.Controls.INTNumberTextBox pastSmsDayBox;
        private Label pastSmsDayLabel;
        private CheckBox pastSmsCheck;
        private Panel goodsWarningLine;
        private JalviZo.Controls.INTNumberTextBox goodsWarningBox;
        private Label goodsWarningLabel;
        private CheckBox productRemindCheck;
        private CheckBox birthdayRemindCheck;
        private CheckBox systemRemindCheck;
        private JalviZo.Controls.INTGroupBox systemGroupBox;
        private JalviZo.Skin.Control.INTButton memPhotoOpenButton;
        private JalviZo.Skin.Control.INTButton memPhotoBrowseButton;
        private TextBox memPhotoPathBox;
        private Label memPhotoPathLabel;
        private TextBox backupHourBox;
        private ComboBox clearDataMonthBox;
        private Label backupHourLabel;
        private Label clearDataMonthLabel;
        private CheckBox printPointCheck;
        private Label emailPasswordHintLabel;
        private TextBox emailPasswordBox;
        private Label emailPasswordLabel;
        private Label emailHintLabel;
        private Label emailSenderHintLabel;
        private JalviZo.Skin.Control.INTButton backupRunButton;
        private JalviZo.Skin.Control.INTButton backupOpenButton;
        private TextBox emailSenderNameBox;
        private Label emailSenderNameLabel;
        private Panel pointCashLine;
        private Panel pointNumberLine;
        private Panel refererPercentLine;
        private Panel refererFixedPercentLine;
        private Panel refererRegNumberLine;
        private CheckBox rechargeTimeCheck;
        private JalviZo.Controls.INTNumberTextBox pointCashBox;
        private JalviZo.Controls.INTNumberTextBox pointNumberBox;
        private Label pointCashLabel;
        private CheckBox printBalanceCheck;
        private JalviZo.Skin.Control.INTButton backupBrowseButton;
        private JalviZo.Controls.INTNumberTextBox refererPercentBox;
        private TextBox backupPathBox;
        private JalviZo.Controls.INTNumberTextBox refererFixedPercentBox;
        private Label backupPathLabel;
        private RadioButton refererPercentRadio;
        private RadioButton refererFixedRadio;
        private JalviZo.Controls.INTNumberTextBox refererRegNumberBox;
        private Label refererRegNumberLabel;
        private CheckBox autoUpdateCheck;
        private CheckBox showMessageCheck;
        private ComboBox clearLogDaysBox;
        private Label clearLogDaysLabel;
        private CheckBox autoClearLogCheck;
        private TabPage consumeTab;
        private Label newPayKeyLabel;
        private TextBox newPayKeyBox;
        private Label newPayIdLabel;
        private TextBox newPayIdBox;
        private CheckBox newPayCodeCheck;
        private CheckBox newPayOptionCheck;
        private Panel orderTypePanel;
        private RadioButton orderTypeRadio7;
        private RadioButton orderTypeRadio6;
        private RadioButton orderTypeRadio5;
        private Label orderTypeLabel;
        private RadioButton orderTypeRadio4;
        private RadioButton orderTypeRadio3;
        private RadioButton orderTypeRadio2;
        private RadioButton orderTypeRadio1;
        private RadioButton orderTypeRadio0;
        private JalviZo.Controls.INTGroupBox memDayGroupBox;
        private Label memDayHintLabel;
        private CheckBox memDayCheck;
        private Label memDayTimeLabel;
        private Panel memDayPanel;
        private LinkLabel memDayMonthLink;
        private RadioButton memDayTypeOneRadio;
        private TextBox memDayMonthTimeBox;
        private RadioButton memDayTypeZeroRadio;
        private DateTimePicker memDayStartPicker;
        private DateTimePicker memDayEndPicker;
        private Label memDayToLabel;
        private LinkLabel memDayDiscountLink;
        private Label memDayDiscountLabel;
        private TextBox memDayDiscountBox;
        private JalviZo.Controls.INTGroupBox activityGroupBox;
        private RadioButton bothActivityRadio;
        private RadioButton customActivityRadio;
        private RadioButton birthdayActivityRadio;
        private Label activityLabel;
        private CheckBox discountMoneyCheck;
        private JalviZo.Controls.INTGroupBox consumeGroupBox;
        private Label memPriceHintLabel;
        private CheckBox memPriceCheck;
        private Panel thanTimeLine;
        private Panel hourMoneyLine;
        private Label thanTimeUnitLabel;
        private TextBox thanTimeBox;
        private Label thanTimeLabel;
        private TextBox hourMoneyBox;
        private Label hourMoneyLabel;
        private Label decimalLabel;
        private RadioButton decimalTwoRadio;
        private RadioButton decimalOneRadio;
        private RadioButton decimalZeroRadio;
        private CheckBox noMoneyOrderCheck;
        private CheckBox changeMoneyRePointCheck;
        private CheckBox changeMoneyCheck;
        private CheckBox staffCommissionCheck;
        private CheckBox noMoneyPointCheck;
        private CheckBox countOrderPointCheck;
        private CheckBox emptyBillsCheck;
        private CheckBox travelerMemCheck;
        private CheckBox completedClearMemCheck;
        private GroupBox staffMoneyTypeGroup;
        private RadioButton staffMoneyTypeOneRadio;
        private RadioButton staffMoneyTypeTwoRadio;
        private TabPage printTab;
        private GroupBox printGroupBox;
        private NumericUpDown reportPrintCount;
        private Label reportPrintCountLabel;
        private CheckBox reportPrintCheck;
        private NumericUpDown signPrintCount;
        private Label signPrintCountLabel;
        private CheckBox signPrintCheck;
        private NumericUpDown pointExpPrintCount;
        private Label pointExpPrintCountLabel;
        private CheckBox pointExpPrintCheck;
        private NumericUpDown countExpPrintCount;
        private Label countExpPrintCountLabel;
        private CheckBox countExpPrintCheck;
        private NumericUpDown quickExpPrintCount;
        private Label quickExpPrintCountLabel;
        private CheckBox quickExpPrintCheck;
        private NumericUpDown goodsExpPrintCount;
        private Label goodsExpPrintCountLabel;
        private CheckBox goodsExpPrintCheck;
        private NumericUpDown countPrintCount;
        private Label countPrintCountLabel;
        private CheckBox countPrintCheck;
        private NumericUpDown rechargePrintCount;
        private Label rechargePrintCountLabel;
        private CheckBox rechargePrintCheck;
        private NumericUpDown registerPrintCount;
        private Label registerPrintCountLabel;
        private Label printItemsLabel;
        private CheckBox registerPrintCheck;
        private Label printTypeHintLabel;
        private RadioButton printTypeThreeRadio;
        private RadioButton printTypeTwoRadio;
        private Label printHintLabel;
        private Label printHintLabel2;
        private RadioButton printTypeOneRadio;
        private RadioButton printTypeZeroRadio;
        private Label printTypeLabel;
        private Label printerInfoLabel;
        private NumericUpDown printNumberBox;
        private Label printNumberLabel;
        private CheckBox autoPrintCheck;
        private TextBox footNoteBox;
        private TextBox printTitleBox;
        private Label footNoteLabel;
        private Label printTitleLabel;
        private ComboBox gaugeWidthBox;
        private Label gaugeWidthLabel;
        private ComboBox printerBox;
        private Label printerLabel;
        private TabPage deviceTab;
        private GroupBox fingerGroupBox;
        private CheckBox fingerPasswordCheck;
        private CheckBox fingerCheck;
        private GroupBox portGroupBox;
        private CheckBox portBaudCheck;
        private TextBox portTestBox;
        private Label portBaudHintLabel;
        private ComboBox baudBox;
        private Label portLabel;
        private ComboBox portBox;
        private Label baudLabel;
        private JalviZo.Skin.Control.INTButton portTestButton;
        private Label portTestLabel;
        private GroupBox phoneGroupBox;
        private CheckBox autoPhoneCheck;
        private Label autoPhoneHintLabel;
        private Label recordFormatLabel;
        private JalviZo.Skin.Control.INTButton recordPathBrowseButton;
        private Label recordPathLabel;
        private TextBox recordPathBox;
        private ComboBox recordFormatBox;
        private CheckBox autoRecordCheck;
        private TabPage cardTab;
        private JalviZo.Controls.INTGroupBox licenseGroupBox;
        private CheckBox printCardEnableCheck;
        private Label licenseHintLabel;
        private ComboBox printCardTypeBox;
        private Label spPasswordHintLabel;
        private Label licenseNoteLabel;
        private Label spPasswordLabel;
        private LinkLabel printCardTypeLink;
        private Button licenseResetButton;
        private TextBox spPasswordBox;
        private Label spPasswordConfirmLabel;
        private LinkLabel spPasswordLink;
        private TextBox spPasswordConfirmBox;
        private Label spPasswordNoteLabel;
        private Button licenseSaveButton;
        private JalviZo.Controls.INTGroupBox icCardGroupBox;
        private Label icCardTypeLabel;
        private JalviZo.Skin.Control.INTButton icCardTestButton;
        private Label icCardHintLabel;
        private CheckBox useIcCardCheck;
        private ComboBox icCardTypeBox;
        private TabPage imageTab;
        private Label bottomImageHintLabel;
        private Label middleImageHintLabel;
        private Label topImageHintLabel;
        private CheckBox showImagesCheck;
        private TextBox bottomImagePathBox;
        private Label bottomImagePathLabel;
        private TextBox middleImagePathBox;
        private Label middleImagePathLabel;
        private TextBox topImagePathBox;
        private Label topImagePathLabel;
        private Label imageInfoLabel;
        private JalviZo.Skin.Control.INTButton bottomImageButton;
        private JalviZo.Skin.Control.INTButton middleImageButton;
        private PictureBox bottomImagePicture;
        private PictureBox middleImagePicture;
        private JalviZo.Skin.Control.INTButton topImageButton;
        private PictureBox topImagePicture;
        private JalviZo.Skin.Control.INTButton saveButton;
        private JalviZo.Skin.Control.INTButton closeButton;
        private FolderBrowserDialog folderDialog;
        private JalviZo.Skin.Control.INTButton legacyPathButton;
        private TextBox legacyPathBox;
        private CheckBox legacyOptionCheck;
        private CheckBox legacyEnableCheck;
        private ComboBox legacyFormatBox;
        private Label legacyPathLabel;
        private Label legacyFormatLabel;
        private ToolTip infoToolTip;
        private ToolTip hintToolTip;
        private DirectoryEntry directoryEntry;
        private JalviZo.Skin.Control.INTButton resetButton;
        private ToolTip longToolTip;
        private OpenFileDialog firstImageDialog;
        private OpenFileDialog secondImageDialog;
        private OpenFileDialog thirdImageDialog;
    }
}
