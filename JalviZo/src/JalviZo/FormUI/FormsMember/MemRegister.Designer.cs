namespace JalviZo.FormUI.FormsMember
{
    partial class MemRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the controls the save and load code use, each with a caption label.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMemCardLabelCard = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelCardmian = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelName = new System.Windows.Forms.TextBox();
            this.cbMemCardLabelSex = new System.Windows.Forms.ComboBox();
            this.txtMemCardLabelMobile = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelPassword = new System.Windows.Forms.TextBox();
            this.ItemLevel = new System.Windows.Forms.ComboBox();
            this.cbMemCardLabelState = new System.Windows.Forms.ComboBox();
            this.txtMemCardLabelCardMoney = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelGiveMoney = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelPoint = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelRMoney = new System.Windows.Forms.TextBox();
            this.cbPayType = new System.Windows.Forms.ComboBox();
            this.txtMemCardLabelPayMoney = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelFeeMoney = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelFeeGiveMoney = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelRCardID = new System.Windows.Forms.TextBox();
            this.lblMemCardLabelRCard = new System.Windows.Forms.Label();
            this.lblMemCardLabelRName = new System.Windows.Forms.Label();
            this.dateTimePickerBirthDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerMemCardLabelCreate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerMemCardLabelPastTime = new System.Windows.Forms.DateTimePicker();
            this.txtMemCardLabelPastDay = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelCarNumber = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelCarBrand = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelPhoto = new System.Windows.Forms.TextBox();
            this.cbPersonCommission = new System.Windows.Forms.ComboBox();
            this.txtPersonCommission = new System.Windows.Forms.TextBox();
            this.cbStaffCommission = new System.Windows.Forms.ComboBox();
            this.txtStaffCommission = new System.Windows.Forms.TextBox();
            this.txtMemCardLabelRemark = new System.Windows.Forms.TextBox();
            this.cbMemCardLabelIsPointAuto = new System.Windows.Forms.CheckBox();
            this.cbMemCardLabelIsPast = new System.Windows.Forms.CheckBox();
            this.checkBoxSendSMS = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoPrint = new System.Windows.Forms.CheckBox();
            this.picMemCard = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // txtMemCardLabelCard
            this.AddCaption("卡号", 10, 15);
            this.txtMemCardLabelCard.Location = new System.Drawing.Point(110, 12);
            this.txtMemCardLabelCard.Name = "txtMemCardLabelCard";
            this.txtMemCardLabelCard.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelCard);
            // txtMemCardLabelCardmian
            this.AddCaption("会员ID", 310, 15);
            this.txtMemCardLabelCardmian.Location = new System.Drawing.Point(410, 12);
            this.txtMemCardLabelCardmian.Name = "txtMemCardLabelCardmian";
            this.txtMemCardLabelCardmian.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelCardmian);
            // txtMemCardLabelName
            this.AddCaption("姓名", 10, 43);
            this.txtMemCardLabelName.Location = new System.Drawing.Point(110, 40);
            this.txtMemCardLabelName.Name = "txtMemCardLabelName";
            this.txtMemCardLabelName.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelName);
            // cbMemCardLabelSex
            this.AddCaption("性别", 310, 43);
            this.cbMemCardLabelSex.Location = new System.Drawing.Point(410, 40);
            this.cbMemCardLabelSex.Name = "cbMemCardLabelSex";
            this.cbMemCardLabelSex.Size = new System.Drawing.Size(180, 21);
            this.cbMemCardLabelSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbMemCardLabelSex);
            // txtMemCardLabelMobile
            this.AddCaption("手机号", 10, 71);
            this.txtMemCardLabelMobile.Location = new System.Drawing.Point(110, 68);
            this.txtMemCardLabelMobile.Name = "txtMemCardLabelMobile";
            this.txtMemCardLabelMobile.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelMobile);
            // txtMemCardLabelPassword
            this.AddCaption("密码", 310, 71);
            this.txtMemCardLabelPassword.Location = new System.Drawing.Point(410, 68);
            this.txtMemCardLabelPassword.Name = "txtMemCardLabelPassword";
            this.txtMemCardLabelPassword.Size = new System.Drawing.Size(180, 21);
            this.txtMemCardLabelPassword.PasswordChar = '*';
            this.Controls.Add(this.txtMemCardLabelPassword);
            // ItemLevel
            this.AddCaption("会员等级", 10, 99);
            this.ItemLevel.Location = new System.Drawing.Point(110, 96);
            this.ItemLevel.Name = "ItemLevel";
            this.ItemLevel.Size = new System.Drawing.Size(180, 21);
            this.ItemLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.ItemLevel);
            // cbMemCardLabelState
            this.AddCaption("卡状态", 310, 99);
            this.cbMemCardLabelState.Location = new System.Drawing.Point(410, 96);
            this.cbMemCardLabelState.Name = "cbMemCardLabelState";
            this.cbMemCardLabelState.Size = new System.Drawing.Size(180, 21);
            this.cbMemCardLabelState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbMemCardLabelState);
            // txtMemCardLabelCardMoney
            this.AddCaption("储值金额", 10, 127);
            this.txtMemCardLabelCardMoney.Location = new System.Drawing.Point(110, 124);
            this.txtMemCardLabelCardMoney.Name = "txtMemCardLabelCardMoney";
            this.txtMemCardLabelCardMoney.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelCardMoney);
            // txtMemCardLabelGiveMoney
            this.AddCaption("赠送金额", 310, 127);
            this.txtMemCardLabelGiveMoney.Location = new System.Drawing.Point(410, 124);
            this.txtMemCardLabelGiveMoney.Name = "txtMemCardLabelGiveMoney";
            this.txtMemCardLabelGiveMoney.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelGiveMoney);
            // txtMemCardLabelPoint
            this.AddCaption("初始积分", 10, 155);
            this.txtMemCardLabelPoint.Location = new System.Drawing.Point(110, 152);
            this.txtMemCardLabelPoint.Name = "txtMemCardLabelPoint";
            this.txtMemCardLabelPoint.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelPoint);
            // txtMemCardLabelRMoney
            this.AddCaption("余额购卡", 310, 155);
            this.txtMemCardLabelRMoney.Location = new System.Drawing.Point(410, 152);
            this.txtMemCardLabelRMoney.Name = "txtMemCardLabelRMoney";
            this.txtMemCardLabelRMoney.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelRMoney);
            // cbPayType
            this.AddCaption("付款方式", 10, 183);
            this.cbPayType.Location = new System.Drawing.Point(110, 180);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.Size = new System.Drawing.Size(180, 21);
            this.cbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbPayType);
            // txtMemCardLabelPayMoney
            this.AddCaption("实缴会费", 310, 183);
            this.txtMemCardLabelPayMoney.Location = new System.Drawing.Point(410, 180);
            this.txtMemCardLabelPayMoney.Name = "txtMemCardLabelPayMoney";
            this.txtMemCardLabelPayMoney.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelPayMoney);
            // txtMemCardLabelFeeMoney
            this.AddCaption("会费", 10, 211);
            this.txtMemCardLabelFeeMoney.Location = new System.Drawing.Point(110, 208);
            this.txtMemCardLabelFeeMoney.Name = "txtMemCardLabelFeeMoney";
            this.txtMemCardLabelFeeMoney.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelFeeMoney);
            // txtMemCardLabelFeeGiveMoney
            this.AddCaption("会费赠送", 310, 211);
            this.txtMemCardLabelFeeGiveMoney.Location = new System.Drawing.Point(410, 208);
            this.txtMemCardLabelFeeGiveMoney.Name = "txtMemCardLabelFeeGiveMoney";
            this.txtMemCardLabelFeeGiveMoney.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelFeeGiveMoney);
            // txtMemCardLabelRCardID
            this.AddCaption("推荐人ID", 10, 239);
            this.txtMemCardLabelRCardID.Location = new System.Drawing.Point(110, 236);
            this.txtMemCardLabelRCardID.Name = "txtMemCardLabelRCardID";
            this.txtMemCardLabelRCardID.Size = new System.Drawing.Size(180, 21);
            this.txtMemCardLabelRCardID.Leave += new System.EventHandler(this.txtMemCardLabelRCardID_Leave);
            this.Controls.Add(this.txtMemCardLabelRCardID);
            // lblMemCardLabelRCard
            this.AddCaption("推荐人卡号", 310, 239);
            this.lblMemCardLabelRCard.Location = new System.Drawing.Point(410, 236);
            this.lblMemCardLabelRCard.Name = "lblMemCardLabelRCard";
            this.lblMemCardLabelRCard.Size = new System.Drawing.Size(180, 21);
            this.lblMemCardLabelRCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblMemCardLabelRCard);
            // lblMemCardLabelRName
            this.AddCaption("推荐人", 10, 267);
            this.lblMemCardLabelRName.Location = new System.Drawing.Point(110, 264);
            this.lblMemCardLabelRName.Name = "lblMemCardLabelRName";
            this.lblMemCardLabelRName.Size = new System.Drawing.Size(180, 21);
            this.lblMemCardLabelRName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblMemCardLabelRName);
            // dateTimePickerBirthDate
            this.AddCaption("生日", 310, 267);
            this.dateTimePickerBirthDate.Location = new System.Drawing.Point(410, 264);
            this.dateTimePickerBirthDate.Name = "dateTimePickerBirthDate";
            this.dateTimePickerBirthDate.Size = new System.Drawing.Size(180, 21);
            this.dateTimePickerBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerBirthDate.ShowCheckBox = true;
            this.Controls.Add(this.dateTimePickerBirthDate);
            // dateTimePickerMemCardLabelCreate
            this.AddCaption("办卡日期", 10, 295);
            this.dateTimePickerMemCardLabelCreate.Location = new System.Drawing.Point(110, 292);
            this.dateTimePickerMemCardLabelCreate.Name = "dateTimePickerMemCardLabelCreate";
            this.dateTimePickerMemCardLabelCreate.Size = new System.Drawing.Size(180, 21);
            this.dateTimePickerMemCardLabelCreate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dateTimePickerMemCardLabelCreate);
            // dateTimePickerMemCardLabelPastTime
            this.AddCaption("到期日期", 310, 295);
            this.dateTimePickerMemCardLabelPastTime.Location = new System.Drawing.Point(410, 292);
            this.dateTimePickerMemCardLabelPastTime.Name = "dateTimePickerMemCardLabelPastTime";
            this.dateTimePickerMemCardLabelPastTime.Size = new System.Drawing.Size(180, 21);
            this.dateTimePickerMemCardLabelPastTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dateTimePickerMemCardLabelPastTime);
            // txtMemCardLabelPastDay
            this.AddCaption("有效天数", 10, 323);
            this.txtMemCardLabelPastDay.Location = new System.Drawing.Point(110, 320);
            this.txtMemCardLabelPastDay.Name = "txtMemCardLabelPastDay";
            this.txtMemCardLabelPastDay.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelPastDay);
            // txtMemCardLabelCarNumber
            this.AddCaption("车牌号", 310, 323);
            this.txtMemCardLabelCarNumber.Location = new System.Drawing.Point(410, 320);
            this.txtMemCardLabelCarNumber.Name = "txtMemCardLabelCarNumber";
            this.txtMemCardLabelCarNumber.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelCarNumber);
            // txtMemCardLabelCarBrand
            this.AddCaption("车型", 10, 351);
            this.txtMemCardLabelCarBrand.Location = new System.Drawing.Point(110, 348);
            this.txtMemCardLabelCarBrand.Name = "txtMemCardLabelCarBrand";
            this.txtMemCardLabelCarBrand.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelCarBrand);
            // txtMemCardLabelPhoto
            this.AddCaption("照片", 310, 351);
            this.txtMemCardLabelPhoto.Location = new System.Drawing.Point(410, 348);
            this.txtMemCardLabelPhoto.Name = "txtMemCardLabelPhoto";
            this.txtMemCardLabelPhoto.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtMemCardLabelPhoto);
            // cbPersonCommission
            this.AddCaption("开卡提成", 10, 379);
            this.cbPersonCommission.Location = new System.Drawing.Point(110, 376);
            this.cbPersonCommission.Name = "cbPersonCommission";
            this.cbPersonCommission.Size = new System.Drawing.Size(180, 21);
            this.cbPersonCommission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbPersonCommission);
            // txtPersonCommission
            this.AddCaption("提成金额", 310, 379);
            this.txtPersonCommission.Location = new System.Drawing.Point(410, 376);
            this.txtPersonCommission.Name = "txtPersonCommission";
            this.txtPersonCommission.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtPersonCommission);
            // cbStaffCommission
            this.AddCaption("介绍员工", 10, 407);
            this.cbStaffCommission.Location = new System.Drawing.Point(110, 404);
            this.cbStaffCommission.Name = "cbStaffCommission";
            this.cbStaffCommission.Size = new System.Drawing.Size(180, 21);
            this.cbStaffCommission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbStaffCommission);
            // txtStaffCommission
            this.AddCaption("介绍提成", 310, 407);
            this.txtStaffCommission.Location = new System.Drawing.Point(410, 404);
            this.txtStaffCommission.Name = "txtStaffCommission";
            this.txtStaffCommission.Size = new System.Drawing.Size(180, 21);
            this.Controls.Add(this.txtStaffCommission);
            // txtMemCardLabelRemark
            this.AddCaption("备注", 10, 435);
            this.txtMemCardLabelRemark.Location = new System.Drawing.Point(110, 432);
            this.txtMemCardLabelRemark.Name = "txtMemCardLabelRemark";
            this.txtMemCardLabelRemark.Size = new System.Drawing.Size(180, 21);
            this.txtMemCardLabelRemark.Size = new System.Drawing.Size(480, 21);
            this.Controls.Add(this.txtMemCardLabelRemark);
            // cbMemCardLabelIsPointAuto
            this.cbMemCardLabelIsPointAuto.AutoSize = true;
            this.cbMemCardLabelIsPointAuto.Location = new System.Drawing.Point(110, 460);
            this.cbMemCardLabelIsPointAuto.Name = "cbMemCardLabelIsPointAuto";
            this.cbMemCardLabelIsPointAuto.Text = "积分自动兑换";
            this.Controls.Add(this.cbMemCardLabelIsPointAuto);
            // cbMemCardLabelIsPast
            this.cbMemCardLabelIsPast.AutoSize = true;
            this.cbMemCardLabelIsPast.Location = new System.Drawing.Point(230, 460);
            this.cbMemCardLabelIsPast.Name = "cbMemCardLabelIsPast";
            this.cbMemCardLabelIsPast.Text = "启用到期日期";
            this.Controls.Add(this.cbMemCardLabelIsPast);
            // checkBoxSendSMS
            this.checkBoxSendSMS.AutoSize = true;
            this.checkBoxSendSMS.Location = new System.Drawing.Point(350, 460);
            this.checkBoxSendSMS.Name = "checkBoxSendSMS";
            this.checkBoxSendSMS.Text = "发送短信";
            this.Controls.Add(this.checkBoxSendSMS);
            // checkBoxAutoPrint
            this.checkBoxAutoPrint.AutoSize = true;
            this.checkBoxAutoPrint.Location = new System.Drawing.Point(470, 460);
            this.checkBoxAutoPrint.Name = "checkBoxAutoPrint";
            this.checkBoxAutoPrint.Text = "打印小票";
            this.Controls.Add(this.checkBoxAutoPrint);
            // picMemCard
            this.picMemCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMemCard.Location = new System.Drawing.Point(610, 12);
            this.picMemCard.Name = "picMemCard";
            this.picMemCard.Size = new System.Drawing.Size(120, 150);
            this.picMemCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.picMemCard);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(610, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // MemRegister
            this.ClientSize = new System.Drawing.Size(750, 500);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MemRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员登记";
            this.Load += new System.EventHandler(this.MemRegister_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AddCaption(string text, int x, int y)
        {
            System.Windows.Forms.Label caption = new System.Windows.Forms.Label();
            caption.AutoSize = true;
            caption.Location = new System.Drawing.Point(x, y);
            caption.Text = text;
            this.Controls.Add(caption);
        }

        private System.Windows.Forms.TextBox txtMemCardLabelCard;
        private System.Windows.Forms.TextBox txtMemCardLabelCardmian;
        private System.Windows.Forms.TextBox txtMemCardLabelName;
        private System.Windows.Forms.ComboBox cbMemCardLabelSex;
        private System.Windows.Forms.TextBox txtMemCardLabelMobile;
        private System.Windows.Forms.TextBox txtMemCardLabelPassword;
        private System.Windows.Forms.ComboBox ItemLevel;
        private System.Windows.Forms.ComboBox cbMemCardLabelState;
        private System.Windows.Forms.TextBox txtMemCardLabelCardMoney;
        private System.Windows.Forms.TextBox txtMemCardLabelGiveMoney;
        private System.Windows.Forms.TextBox txtMemCardLabelPoint;
        private System.Windows.Forms.TextBox txtMemCardLabelRMoney;
        private System.Windows.Forms.ComboBox cbPayType;
        private System.Windows.Forms.TextBox txtMemCardLabelPayMoney;
        private System.Windows.Forms.TextBox txtMemCardLabelFeeMoney;
        private System.Windows.Forms.TextBox txtMemCardLabelFeeGiveMoney;
        private System.Windows.Forms.TextBox txtMemCardLabelRCardID;
        private System.Windows.Forms.Label lblMemCardLabelRCard;
        private System.Windows.Forms.Label lblMemCardLabelRName;
        private System.Windows.Forms.DateTimePicker dateTimePickerBirthDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerMemCardLabelCreate;
        private System.Windows.Forms.DateTimePicker dateTimePickerMemCardLabelPastTime;
        private System.Windows.Forms.TextBox txtMemCardLabelPastDay;
        private System.Windows.Forms.TextBox txtMemCardLabelCarNumber;
        private System.Windows.Forms.TextBox txtMemCardLabelCarBrand;
        private System.Windows.Forms.TextBox txtMemCardLabelPhoto;
        private System.Windows.Forms.ComboBox cbPersonCommission;
        private System.Windows.Forms.TextBox txtPersonCommission;
        private System.Windows.Forms.ComboBox cbStaffCommission;
        private System.Windows.Forms.TextBox txtStaffCommission;
        private System.Windows.Forms.TextBox txtMemCardLabelRemark;
        private System.Windows.Forms.CheckBox cbMemCardLabelIsPointAuto;
        private System.Windows.Forms.CheckBox cbMemCardLabelIsPast;
        private System.Windows.Forms.CheckBox checkBoxSendSMS;
        private System.Windows.Forms.CheckBox checkBoxAutoPrint;
        private System.Windows.Forms.PictureBox picMemCard;
        private System.Windows.Forms.Button btnSave;
    }
}
