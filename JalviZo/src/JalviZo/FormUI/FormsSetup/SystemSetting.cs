/*
 * Edits the program's settings in one tabbed dialog. On Load, the image tab's paths are read from
 * an INI file, then the printer list, the saved INTConfig values, the recording formats and the
 * card-printer group are put into their controls. Reset runs the same loaders again, which drops
 * any unsaved edits. CheckedChanged handlers keep dependent controls enabled or read-only to match
 * their check box, and two options ask for confirmation when switched on. The remaining buttons
 * act at once without saving: they browse and open folders, copy the database to the backup
 * folder, and test the serial port and card reader, while the save request is handed to
 * SaveSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using StringTable;
using JalviZo.Common;
using JalviZo.Controls;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsSetup
{
    public partial class SystemSetting : FormKeyShortcutSkin
    {
        /// <summary>
        /// Read only in OnFormLoad, where it supplies the image paths, the show-images flag and the
        /// preview file names.
        /// </summary>
        private INIFile iniFile;

        /// <summary>
        /// Raised after a save that changed the shop name, so the main window can retitle itself.
        /// </summary>
        public event Action UpdateTitleEvent;

        public SystemSetting()
        {
            // The designer controls must exist before any handler or loader touches them, so they
            // are built before anything else.
            this.InitializeControls();
            this.iniFile = new INIFile();
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when called from a finalizer, and then the managed
            // components must not be touched, which is why the container is released only when
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the recording format list and selects the saved format.
        /// </summary>
        private void BindRecFormat()
        {
            // Clearing the items also resets the selection to -1, so re-adding the two entries
            // leaves nothing selected until the range check below picks the saved index.
            this.recordFormatBox.Items.Clear();
            this.recordFormatBox.Items.Add("WAV");
            this.recordFormatBox.Items.Add("MP3");
            // A saved index outside 0..1 leaves the box with no selection rather than throwing;
            // for example, a stored 2 selects nothing, while a stored 1 selects "MP3".
            if (INTConfig.Sys_Recformat >= 0 && INTConfig.Sys_Recformat < this.recordFormatBox.Items.Count)
            {
                this.recordFormatBox.SelectedIndex = INTConfig.Sys_Recformat;
            }
        }

        private void LoadSettings()
        {
            // Indices 0 to 3 are read without a length check, so the returned array needs at least
            // four entries or this line throws.
            string[] shopInformation = INTConfig.GetShopInformation();
            this.shopNameBox.Text = shopInformation[0];
            this.shopPhoneBox.Text = shopInformation[1];
            this.shopNoteBox.Text = shopInformation[2];
            this.shopAddressBox.Text = shopInformation[3];
            this.pointNumberBox.Text = INTConfig.Point_Number.ToString();
            this.pointCashBox.Text = INTConfig.Point_Cash.ToString();
            this.allowEmptyPasswordCheck.Checked = INTConfig.Member_AllowEmptyPwd;
            this.autoLessenLevelCheck.Checked = INTConfig.Member_AutoLessenLevel;
            this.enablePasswordCheck.Checked = INTConfig.Member_EnablePassword;
            this.allowEditMoneyCheck.Checked = INTConfig.Member_AllowEditMoneyInfo;
            // The limit is shown with two decimals after a fixed text prefix; for example, a limit
            // of 50 is displayed as the prefix followed by "50.00".
            this.rechargeLimitBox.Text = "小于" + INTConfig.Member_RechargeLimit.ToString("0.00");
            this.rechargeCountLimitBox.Text = INTConfig.Member_RechargeCountLimit.ToString();
            // The check box and the stored flag have opposite meanings: a stored true for "not
            // allowed" shows as unchecked here.
            this.allowInitMoneyCheck.Checked = (!INTConfig.Member_NotAllowInitMoney);
            this.initPointForbidCheck.Checked = INTConfig.Member_NotAllowInitPoint;
            this.plushCardCheck.Checked = INTConfig.Member_IsPlushCard;
            this.cardIdCheck.Checked = INTConfig.Member_IsCardmianID;
            this.memberOptionCheck.Checked = INTConfig.Member_IsRepeatMobile;
            this.newPayOptionCheck.Checked = INTConfig.Exp_IsMustCardPay;
            this.signInCheck.Checked = INTConfig.Member_IsQianDao;
            // When sign-in is off, the stored point value is not shown; the box shows 0 and is
            // locked. The same pattern is used for the past-due and birthday day boxes below.
            if (this.signInCheck.Checked)
            {
                this.signInPointBox.Text = INTConfig.Member_QianDaoGivePoint.ToString();
                this.signInPointBox.ReadOnly = false;
            }
            else
            {
                this.signInPointBox.Text = "0";
                this.signInPointBox.ReadOnly = true;
            }
            this.firstSignCheck.Checked = INTConfig.Sys_IsFirstSign;
            this.pastSmsCheck.Checked = INTConfig.Remind_SendPastSms;
            if (this.pastSmsCheck.Checked)
            {
                this.pastSmsDayBox.Text = INTConfig.PastSmsSendDay.ToString();
                this.pastSmsDayBox.ReadOnly = false;
            }
            else
            {
                this.pastSmsDayBox.Text = "0";
                this.pastSmsDayBox.ReadOnly = true;
            }
            this.birthSmsCheck.Checked = INTConfig.Remind_SendBirthSms;
            if (this.birthSmsCheck.Checked)
            {
                this.birthSmsDayBox.Text = INTConfig.BirthSmsSendDay.ToString();
                this.birthSmsDayBox.ReadOnly = false;
            }
            else
            {
                this.birthSmsDayBox.Text = "0";
                this.birthSmsDayBox.ReadOnly = true;
            }
            this.memPriceCheck.Checked = INTConfig.SysIsMemPrice;
            this.memDayCheck.Checked = INTConfig.SysIsMemDay;
            // All six member-day inputs follow the check box, the same rule that
            // OnMemDayCheckedChanged applies when the user toggles it. Their values are still
            // loaded below even when they are disabled.
            if (this.memDayCheck.Checked)
            {
                this.memDayStartPicker.Enabled = true;
                this.memDayEndPicker.Enabled = true;
                this.memDayMonthTimeBox.Enabled = true;
                this.memDayDiscountBox.Enabled = true;
                this.memDayTypeOneRadio.Enabled = true;
                this.memDayTypeZeroRadio.Enabled = true;
            }
            else
            {
                this.memDayStartPicker.Enabled = false;
                this.memDayEndPicker.Enabled = false;
                this.memDayMonthTimeBox.Enabled = false;
                this.memDayDiscountBox.Enabled = false;
                this.memDayTypeZeroRadio.Enabled = false;
                this.memDayTypeOneRadio.Enabled = false;
            }
            this.memDayEndPicker.Value = INTConfig.SysMemDayEndTime;
            this.memDayStartPicker.Value = INTConfig.SysMemDayStartTime;
            // Only the stored values 0 and 1 check a radio button; any other value leaves both
            // unchecked.
            this.memDayTypeOneRadio.Checked = (INTConfig.SysMemDayTimeType == 1);
            this.memDayTypeZeroRadio.Checked = (INTConfig.SysMemDayTimeType == 0);
            this.memDayMonthTimeBox.Text = INTConfig.SysMemDayMonthTime.ToString();
            this.memDayDiscountBox.Text = INTConfig.SysMemDayDiscount.ToString();
            this.clearMemPointCheck.Checked = INTConfig.Batch_ClearMemPoint;
            this.clearAllMemPointCheck.Checked = INTConfig.Batch_ClearAllMemPoint;
            this.refererRegNumberBox.Text = INTConfig.Point_RefererRegNumber.ToString();
            this.rechargeTimeCheck.Checked = INTConfig.Sys_RechargeTime;
            this.hourMoneyBox.Text = INTConfig.HourMoney.ToString("0.00");
            this.thanTimeBox.Text = INTConfig.ThanTime.ToString();
            // Type 0 means a fixed value and any other type means a percentage. The shared stored
            // number goes only into the box for the chosen type, and the other box keeps whatever
            // it held.
            if (INTConfig.Point_RefererOrderType == 0)
            {
                this.refererFixedRadio.Checked = true;
                this.refererFixedPercentBox.Text = INTConfig.Point_RefererOrderPercent.ToString();
            }
            else
            {
                this.refererPercentRadio.Checked = true;
                this.refererPercentBox.Text = INTConfig.Point_RefererOrderPercent.ToString();
            }
            // A value of 1 checks radio one and 2 checks radio two; any other value checks
            // neither, so the radios keep their previous state.
            int staffMoneyType = INTConfig.StaffMoneyType;
            if (staffMoneyType != 1)
            {
                if (staffMoneyType == 2)
                {
                    this.staffMoneyTypeTwoRadio.Checked = true;
                }
            }
            else
            {
                this.staffMoneyTypeOneRadio.Checked = true;
            }
            this.countOrderPointCheck.Checked = INTConfig.Order_AllowCountOrderPoint;
            this.emptyBillsCheck.Checked = INTConfig.Order_AllowEmptyBills;
            this.noMoneyOrderCheck.Checked = INTConfig.Order_AllowNoMoney;
            this.travelerMemCheck.Checked = INTConfig.Order_AllowTravelerMem;
            this.completedClearMemCheck.Checked = INTConfig.Order_ComplededClearMem;
            this.changeMoneyCheck.Checked = INTConfig.Order_AllowChangeMoney;
            this.noMoneyPointCheck.Checked = INTConfig.Order_AllowNoMoneyPoint;
            this.staffCommissionCheck.Checked = INTConfig.IsStaffCommission;
            this.changeMoneyRePointCheck.Checked = INTConfig.Order_ChangeMoneyRePoint;
            // Values 0 and 1 select their own radio button, and every other value, such as 5,
            // falls through to the two-decimal radio.
            if (INTConfig.Order_DecimalType == 0)
            {
                this.decimalZeroRadio.Checked = true;
            }
            else if (INTConfig.Order_DecimalType == 1)
            {
                this.decimalOneRadio.Checked = true;
            }
            else
            {
                this.decimalTwoRadio.Checked = true;
            }

            this.systemRemindCheck.Checked = INTConfig.EnableSystemRemind;
            this.birthdayRemindCheck.Checked = INTConfig.EnableRemindBirthday;
            this.productRemindCheck.Checked = INTConfig.EnableRemindProduct;

            this.goodsWarningBox.Text = INTConfig.Remind_GoodsWarningNumber.ToString();

            this.discountMoneyCheck.Checked = INTConfig.Activity_DiscountMoney;
            // The value 0 selects birthday, 1 selects custom, and any other value selects both.
            if (INTConfig.Activity_BirthdayAndCustom == 0)
            {
                this.birthdayActivityRadio.Checked = true;
            }
            else if (INTConfig.Activity_BirthdayAndCustom == 1)
            {
                this.customActivityRadio.Checked = true;
            }
            else
            {
                this.bothActivityRadio.Checked = true;
            }

            this.autoClearLogCheck.Checked = INTConfig.Sys_AutoClearLog;

            this.clearLogDaysBox.Text = INTConfig.Sys_ClearLogBeforeDays.ToString();

            // The value -1 is stored when automatic backup is off; in that case a fixed text is
            // shown instead of the number.
            this.backupHourBox.Text = (INTConfig.SysBakDataHour.ToString() == "-1") ? "自动备份关闭" : INTConfig.SysBakDataHour.ToString();

            this.clearDataMonthBox.Text = INTConfig.SysClearDataMonth.ToString();
            this.backupPathBox.Text = INTConfig.DBBakupPath;
            this.memPhotoPathBox.Text = INTConfig.MemPhotoPath;

            this.showMessageCheck.Checked = INTConfig.Sys_ShowZhiLuoMessage;
            this.autoUpdateCheck.Checked = INTConfig.Sys_AutoUpdate;
            // Only the Normal card type counts as "no IC card". Any other type ticks the box.
            if (INTConfig.Sys_UseICCard == JalviZo.Common.ICCardType.Normal)
            {
                this.useIcCardCheck.Checked = false;
            }
            else
            {
                this.useIcCardCheck.Checked = true;
            }
            // The list index is the enum's numeric value minus one; for example, a type whose
            // value is 2 selects the second entry in the list.
            this.icCardTypeBox.SelectedIndex = (int)(INTConfig.Sys_UseICCard - 1);
            this.memPhotoPathBox.Text = INTConfig.MemPhotoPath;
            this.emailSenderNameBox.Text = INTConfig.Sys_ReEmailName;
            this.emailPasswordBox.Text = INTConfig.Sys_EmailPassword;
            this.fingerCheck.Checked = INTConfig.SysIsFinger;
            this.fingerPasswordCheck.Checked = INTConfig.SysIsFingerPwd;

            this.autoPrintCheck.Checked = INTConfig.Print_AutoPrint;
            // There is no default case, so a print type outside 0..3 leaves all four radios as
            // they were.
            switch (INTConfig.Print_Type)
            {
                case 0:
                    printTypeZeroRadio.Checked = true;
                    break;

                case 1:
                    printTypeOneRadio.Checked = true;
                    break;

                case 2:
                    printTypeTwoRadio.Checked = true;
                    break;

                case 3:
                    printTypeThreeRadio.Checked = true;
                    break;
            }
            // The text is set directly rather than through the selection, so a saved printer that
            // is not in the list built by LoadPrinters still shows.
            printerBox.Text = INTConfig.Print_Printer;
            gaugeWidthBox.Text = INTConfig.Print_GaugeWidth.ToString();
            printTitleBox.Text = INTConfig.Print_Title;
            footNoteBox.Text = INTConfig.Print_FootNote;
            printNumberBox.Value = INTConfig.Print_Number;
            printBalanceCheck.Checked = INTConfig.Print_Balance;
            printPointCheck.Checked = INTConfig.Print_Point;

            this.registerPrintCheck.Checked= INTConfig.RegisterPrint;
            this.registerPrintCount.Value= INTConfig.num_RegisterPrint;
            this.rechargePrintCheck.Checked= INTConfig.RechargePrint;
            this.rechargePrintCount.Value=INTConfig.num_RechargePrint;
            this.countPrintCheck.Checked= INTConfig.CountPrint;
            this.countPrintCount.Value=INTConfig.num_CountPrint;
            this.goodsExpPrintCheck.Checked= INTConfig.GoodsExpPrint;
            this.goodsExpPrintCount.Value=INTConfig.num_GoodsExpPrint;
            this.quickExpPrintCheck.Checked= INTConfig.QuickExpPrint;
            this.quickExpPrintCount.Value= INTConfig.num_QuickExpPrint;
            this.countExpPrintCheck.Checked= INTConfig.CountExpPrint;
            this.countExpPrintCount.Value=INTConfig.num_CountExpPrint;
            this.pointExpPrintCheck.Checked= INTConfig.PointExpPrint;
            this.pointExpPrintCount.Value=INTConfig.num_PointExpPrint;
            this.signPrintCheck.Checked= INTConfig.SignPrint;
            this.signPrintCount.Value=INTConfig.num_SignPrint;
            this.reportPrintCheck.Checked= INTConfig.ReportPrint;
            this.reportPrintCount.Value=INTConfig.num_ReportPrint;

            // There is no default case, so an order type outside 0..7 leaves the radios as they
            // were.
            switch (INTConfig.Order_Type)
            {
                case 0:
                    this.orderTypeRadio0.Checked = true;
                    break;

                case 1:
                    orderTypeRadio1.Checked = true;
                    break;

                case 2:
                    orderTypeRadio2.Checked = true;
                    break;

                case 3:
                    orderTypeRadio3.Checked = true;
                    break;

                case 4:
                    orderTypeRadio4.Checked = true;
                    break;

                case 5:
                    orderTypeRadio5.Checked = true;
                    break;

                case 6:
                    orderTypeRadio6.Checked = true;
                    break;
                case 7:
                    orderTypeRadio7.Checked = true;
                    break;
            }
            this.autoPhoneCheck.Checked = INTConfig.Sys_AutoPhone;
            this.autoRecordCheck.Checked = INTConfig.Sys_AutoRecord;
            // On the first load the format list is still empty, so this step is skipped and
            // BindRecFormat selects the format afterwards. On Reset the items exist, so the index
            // is set here and then set again by BindRecFormat.
            if (this.recordFormatBox.Items.Count != 0)
            {
                this.recordFormatBox.SelectedIndex = INTConfig.Sys_Recformat;
            }
            this.recordPathBox.Text = INTConfig.Sys_RecPath;
            this.portBaudCheck.Checked = INTConfig.G_PortBuad;
            this.portBox.Text = INTConfig.G_Port;
            this.baudBox.Text = INTConfig.G_Buad;

            this.newPayCodeCheck.Checked = INTConfig.SysIsNewPayCode;
            this.newPayIdBox.Text = INTConfig.NewPayID;
            this.newPayKeyBox.Text = INTConfig.NewPayKey;
        }

        private void LoadPrinters()
        {
            try
            {
                // The printer in a new PrintDocument's settings is added first so that it heads
                // the list. For example, if the installed printers are A and B and B is the
                // default, the list becomes B, A.
                PrintDocument printDocument = new PrintDocument();
                List<string> printers = new List<string>();
                printers.Add(printDocument.PrinterSettings.PrinterName);
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    // The check skips the default printer when it comes round again in the
                    // installed list, so no name appears twice.
                    if (!printers.Contains(printer))
                    {
                        printers.Add(printer);
                    }
                }
                foreach (string printer in printers)
                {
                    this.printerBox.Items.Add(printer);
                }
            }
            catch
            {
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The image tab is dropped when the licence does not allow the system images, but the
            // image values below are still read into its controls.
            if (!JalviZo.OEM.License.IsShowSystemImg)
            {
                this.settingsTabs.TabPages.Remove(this.imageTab);
            }
            string topImagePath = this.iniFile.IniReadLongValue(StringDecoder.Decode(478812), StringDecoder.Decode(478830));
            string middleImagePath = this.iniFile.IniReadLongValue(StringDecoder.Decode(478850), StringDecoder.Decode(478868));
            string bottomImagePath = this.iniFile.IniReadLongValue(StringDecoder.Decode(478886), StringDecoder.Decode(478904));
            this.topImagePathBox.Text = topImagePath;
            this.middleImagePathBox.Text = middleImagePath;
            this.bottomImagePathBox.Text = bottomImagePath;
            // bool.Parse accepts only "true" or "false", ignoring case. Any other stored text
            // throws here, before LoadSettings runs.
            this.showImagesCheck.Checked = bool.Parse(this.iniFile.IniReadLongValue(StringDecoder.Decode(478922), StringDecoder.Decode(478940)));
            string topImageFile = this.iniFile.IniReadLongValue(StringDecoder.Decode(478966), StringDecoder.Decode(478992));
            string middleImageFile = this.iniFile.IniReadLongValue(StringDecoder.Decode(479006), StringDecoder.Decode(479032));
            string bottomImageFile = this.iniFile.IniReadLongValue(StringDecoder.Decode(479042), StringDecoder.Decode(479068));
            // Each stored file value is appended to the startup folder as it stands, which has no
            // trailing separator, so the value must be a path relative to that folder that begins
            // with a separator.
            this.topImagePicture.ImageLocation = System.Windows.Forms.Application.StartupPath + topImageFile;
            this.middleImagePicture.ImageLocation = System.Windows.Forms.Application.StartupPath + middleImageFile;
            this.bottomImagePicture.ImageLocation = System.Windows.Forms.Application.StartupPath + bottomImageFile;
            // The printer list is filled first and the settings second, so the saved printer name
            // is set into a list that already holds the installed printers.
            this.LoadPrinters();
            this.LoadSettings();
            // This must come after LoadSettings: it is the step that fills the still-empty format
            // list and selects the saved format.
            this.BindRecFormat();
            // The index counts the pages left after the image tab may have been removed above.
            settingsTabs.SelectedIndex = 1;
            // The chained assignment gives both staff-money radios the enabled state of the
            // commission check, the same rule OnStaffCommissionCheckedChanged applies later.
            this.staffMoneyTypeTwoRadio.Enabled = (this.staffMoneyTypeOneRadio.Enabled = this.staffCommissionCheck.Checked);
            this.printCardEnableCheck.Checked = PrintCardConfig.Enable;
            // The licence group is shown only when the licence's key string equals the decoded
            // constant.
            this.licenseGroupBox.Visible = (StringDecoder.Decode(479076) == JalviZo.OEM.License.KeyDogString);
            string cardPrintType = PrintCardConfig.PrintType.Trim();
            // The stored card-printer password passes through Decrypt once, and the result fills
            // both the password box and the confirm box, so the two boxes start out equal.
            this.spPasswordBox.Text = (this.spPasswordConfirmBox.Text = Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword));
            // Three decoded names map to list entries 0, 1 and 2. Any other stored type, including
            // an empty one after Trim, falls back to entry 0.
            if (cardPrintType.Equals(StringDecoder.Decode(479118)))
            {
                this.printCardTypeBox.SelectedIndex = 0;
            }
            else if (cardPrintType.Equals(StringDecoder.Decode(479160)))
            {
                this.printCardTypeBox.SelectedIndex = 1;
            }
            else if (cardPrintType.Equals(StringDecoder.Decode(479202)))
            {
                this.printCardTypeBox.SelectedIndex = 2;
            }
            else
            {
                this.printCardTypeBox.SelectedIndex = 0;
            }
        }

        private void OnSaveRequested(object sender, EventArgs e)
        {
            // Nothing is saved until this request arrives. The browse, backup and test buttons do
            // not write any settings.
            this.SaveSettings();
        }

        // ---- The handlers the designer wires. ----

        private void OnFormActivated(object sender, EventArgs e)
        {
            // Nothing is kept in step with other windows; the values were read on Load.
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // This component is released here by hand rather than through the components
            // container.
            this.directoryEntry.Dispose();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Puts the saved settings back into the form, dropping the edits not yet saved.
        /// </summary>
        private void OnResetClick(object sender, EventArgs e)
        {
            // The same loading order as OnFormLoad is used, LoadSettings and then BindRecFormat,
            // but the image paths and the printer list are not read again.
            this.LoadSettings();
            this.BindRecFormat();
            // This runs again because LoadSettings may have changed the commission check.
            this.staffMoneyTypeTwoRadio.Enabled = (this.staffMoneyTypeOneRadio.Enabled = this.staffCommissionCheck.Checked);
            // The card-printer group is restored by calling its own reset handler, which also
            // locks the password boxes again.
            this.OnLicenseResetClick(sender, e);
        }

        /// <summary>
        /// Number boxes take digits, one decimal point and editing keys only.
        /// </summary>
        private void OnNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = sender as TextBox;
            // Control characters such as Backspace always pass, so editing keys keep working.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            // A point is accepted only while the box has none. For example, in "12.5" a second '.'
            // finds an existing point, falls through and is rejected.
            if (e.KeyChar == '.' && box != null && box.Text.IndexOf('.') == -1)
            {
                return;
            }
            // Setting Handled stops the character from reaching the box.
            e.Handled = true;
        }

        private void OnSignInCheckedChanged(object sender, EventArgs e)
        {
            // Only the read-only state changes; the box keeps its text when sign-in is switched
            // off.
            this.signInPointBox.ReadOnly = !this.signInCheck.Checked;
        }

        private void OnFirstSignLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.infoToolTip.Show("Checked: points are given for a member's first sign-in only.", this.firstSignLink, 0, this.firstSignLink.Height, 5000);
        }

        private void OnPastSmsCheckedChanged(object sender, EventArgs e)
        {
            this.pastSmsDayBox.ReadOnly = !this.pastSmsCheck.Checked;
        }

        private void OnBirthSmsCheckedChanged(object sender, EventArgs e)
        {
            this.birthSmsDayBox.ReadOnly = !this.birthSmsCheck.Checked;
        }

        /// <summary>
        /// Confirms the option when it is switched on by a click.
        /// </summary>
        private void OnAutoLessenLevelClick(object sender, EventArgs e)
        {
            // This is wired to Click, which a CheckBox raises after it has toggled, so Checked
            // already holds the new state here.
            this.ConfirmOption(this.autoLessenLevelCheck, "Members will be moved down a level automatically when they no longer meet their level. Switch it on?");
        }

        private void OnAllowEditMoneyClick(object sender, EventArgs e)
        {
            this.ConfirmOption(this.allowEditMoneyCheck, "Operators will be able to edit members' balances and points directly. Switch it on?");
        }

        private void ConfirmOption(CheckBox box, string question)
        {
            // Only switching the option on asks for confirmation. Answering No turns it back off,
            // while switching it off never asks.
            if (box.Checked && MessageBox.Show(question, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                box.Checked = false;
            }
        }

        private void OnMemDayCheckedChanged(object sender, EventArgs e)
        {
            bool on = this.memDayCheck.Checked;
            this.memDayStartPicker.Enabled = on;
            this.memDayEndPicker.Enabled = on;
            this.memDayMonthTimeBox.Enabled = on;
            this.memDayDiscountBox.Enabled = on;
            this.memDayTypeOneRadio.Enabled = on;
            this.memDayTypeZeroRadio.Enabled = on;
        }

        private void OnMemDayMonthLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.infoToolTip.Show("By month: the day of each month (1-31) that is member day.", this.memDayMonthLink, 0, this.memDayMonthLink.Height, 5000);
        }

        private void OnMemDayDiscountLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.infoToolTip.Show("The discount rate members get on member day, e.g. 0.9 for 10% off.", this.memDayDiscountLink, 0, this.memDayDiscountLink.Height, 5000);
        }

        private void OnStaffCommissionCheckedChanged(object sender, EventArgs e)
        {
            // Both radios are enabled only while staff commission is on.
            this.staffMoneyTypeTwoRadio.Enabled = (this.staffMoneyTypeOneRadio.Enabled = this.staffCommissionCheck.Checked);
        }

        /// <summary>
        /// The print items and their copy counts can be set only while automatic printing is on.
        /// </summary>
        private void OnAutoPrintCheckedChanged(object sender, EventArgs e)
        {
            bool on = this.autoPrintCheck.Checked;
            // The nine print items and their copy counts, eighteen controls in all, follow the
            // automatic-print check together.
            foreach (Control control in new Control[] {
                this.registerPrintCheck, this.registerPrintCount, this.rechargePrintCheck, this.rechargePrintCount,
                this.countPrintCheck, this.countPrintCount, this.goodsExpPrintCheck, this.goodsExpPrintCount,
                this.quickExpPrintCheck, this.quickExpPrintCount, this.countExpPrintCheck, this.countExpPrintCount,
                this.pointExpPrintCheck, this.pointExpPrintCount, this.signPrintCheck, this.signPrintCount,
                this.reportPrintCheck, this.reportPrintCount })
            {
                control.Enabled = on;
            }
        }

        private void OnAutoPhoneCheckedChanged(object sender, EventArgs e)
        {
            bool on = this.autoPhoneCheck.Checked;
            // The recording option, its format, its folder and the browse button are usable only
            // while automatic phone handling is on.
            this.autoRecordCheck.Enabled = on;
            this.recordFormatBox.Enabled = on;
            this.recordPathBox.Enabled = on;
            this.recordPathBrowseButton.Enabled = on;
        }

        private void OnUseIcCardCheckedChanged(object sender, EventArgs e)
        {
            // The card type and the test button are usable only while IC cards are in use.
            this.icCardTypeBox.Enabled = this.useIcCardCheck.Checked;
            this.icCardTestButton.Enabled = this.useIcCardCheck.Checked;
        }

        private void OnPrintCardEnableCheckedChanged(object sender, EventArgs e)
        {
            bool on = this.printCardEnableCheck.Checked;
            this.printCardTypeBox.Enabled = on;
            this.spPasswordLink.Enabled = on;
            // Switching the group on does not reopen the password boxes; that needs the password
            // link. Switching it off always locks them.
            if (!on)
            {
                this.spPasswordBox.Enabled = false;
                this.spPasswordConfirmBox.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the password boxes for a new card printer password.
        /// </summary>
        private void OnSpPasswordLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The boxes keep the decrypted text loaded earlier, and it is selected so that typing
            // replaces it.
            this.spPasswordBox.Enabled = true;
            this.spPasswordConfirmBox.Enabled = true;
            this.spPasswordBox.Focus();
            this.spPasswordBox.SelectAll();
        }

        private void OnPrintCardTypeLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.infoToolTip.Show("Card printer in use: " + this.printCardTypeBox.Text, this.printCardTypeLink, 0, this.printCardTypeLink.Height, 5000);
        }

        /// <summary>
        /// This edition is the trial: no key is accepted and nothing is saved.
        /// </summary>
        private void OnLicenseSaveClick(object sender, EventArgs e)
        {
            // The key is not read here; the message is shown and the card-printer group is then
            // put back to its saved state.
            MessageBox.Show("This is the trial edition: no licence key is accepted, nothing was changed.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.OnLicenseResetClick(sender, e);
        }

        /// <summary>
        /// Puts the saved card printer settings back into the group.
        /// </summary>
        private void OnLicenseResetClick(object sender, EventArgs e)
        {
            this.printCardEnableCheck.Checked = PrintCardConfig.Enable;
            // The stored values are reloaded, so any password typed since the last load is
            // discarded.
            this.spPasswordBox.Text = (this.spPasswordConfirmBox.Text = Skin.Control.DEncrypt.DEncrypt.Decrypt(PrintCardConfig.SpPassword));
            this.spPasswordBox.Enabled = false;
            this.spPasswordConfirmBox.Enabled = false;
        }

        private void OnBackupBrowseClick(object sender, EventArgs e)
        {
            this.BrowseFolder(this.backupPathBox);
        }

        private void OnMemPhotoBrowseClick(object sender, EventArgs e)
        {
            this.BrowseFolder(this.memPhotoPathBox);
        }

        private void OnRecordPathBrowseClick(object sender, EventArgs e)
        {
            this.BrowseFolder(this.recordPathBox);
        }

        private void BrowseFolder(TextBox box)
        {
            // The dialog opens at the current folder only when that folder exists; otherwise it
            // opens where it last was.
            if (Directory.Exists(box.Text))
            {
                this.folderDialog.SelectedPath = box.Text;
            }
            // Cancelling the dialog leaves the box text unchanged.
            if (this.folderDialog.ShowDialog(this) == DialogResult.OK)
            {
                box.Text = this.folderDialog.SelectedPath;
            }
        }

        private void OnBackupOpenClick(object sender, EventArgs e)
        {
            this.OpenFolder(this.backupPathBox.Text);
        }

        private void OnMemPhotoOpenClick(object sender, EventArgs e)
        {
            this.OpenFolder(this.memPhotoPathBox.Text);
        }

        private void OpenFolder(string path)
        {
            // An empty or missing folder is reported instead of being passed on. For example, "
            // " trims to "" and stops here.
            if (path.Trim() == "" || !Directory.Exists(path))
            {
                MessageBox.Show("The folder does not exist: " + path, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The folder path is handed to the shell, which opens it in a file window; any
                // failure is reported rather than thrown.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The folder cannot be opened: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the database file into the backup folder under a name with the date and time.
        /// </summary>
        private void OnBackupRunClick(object sender, EventArgs e)
        {
            string folder = this.backupPathBox.Text.Trim();
            // Only an empty path is refused. A path that does not exist yet is created by the next
            // step.
            if (folder == "")
            {
                MessageBox.Show("Choose the backup folder first.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // CreateDirectory does nothing when the folder already exists, so repeated backups
                // into the same folder work.
                Directory.CreateDirectory(folder);
                string source = DbHelperSQL.DbPath;
                // The copy is named after the database file with a timestamp added. For example, a
                // database "shop.db" becomes "shop_<yyyyMMddHHmmss>.db" in the chosen folder.
                string target = Path.Combine(folder, Path.GetFileNameWithoutExtension(source) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(source));
                // The overwrite flag is true, so two backups made within the same second replace
                // each other instead of failing.
                File.Copy(source, target, true);
                // A log entry with the target path is written only after the copy has succeeded.
                PublicMethod.AddSysLog(INTConfig.CurrentMaster, "Backup", target);
                MessageBox.Show("The database was backed up to " + target, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The backup failed: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnTopImageClick(object sender, EventArgs e)
        {
            // The chosen file is handled by OnFirstImageFileOk, which runs only when the dialog
            // accepts a file.
            this.firstImageDialog.ShowDialog(this);
        }

        private void OnMiddleImageClick(object sender, EventArgs e)
        {
            this.secondImageDialog.ShowDialog(this);
        }

        private void OnBottomImageClick(object sender, EventArgs e)
        {
            this.thirdImageDialog.ShowDialog(this);
        }

        private void OnFirstImageFileOk(object sender, CancelEventArgs e)
        {
            // The full chosen path is shown and previewed here, unlike the Load step, which
            // prefixes the startup folder.
            this.topImagePathBox.Text = this.firstImageDialog.FileName;
            this.topImagePicture.ImageLocation = this.firstImageDialog.FileName;
        }

        private void OnSecondImageFileOk(object sender, CancelEventArgs e)
        {
            this.middleImagePathBox.Text = this.secondImageDialog.FileName;
            this.middleImagePicture.ImageLocation = this.secondImageDialog.FileName;
        }

        private void OnThirdImageFileOk(object sender, CancelEventArgs e)
        {
            this.bottomImagePathBox.Text = this.thirdImageDialog.FileName;
            this.bottomImagePicture.ImageLocation = this.thirdImageDialog.FileName;
        }

        /// <summary>
        /// Writes the test text to the serial port chosen here (else the saved one).
        /// </summary>
        private void OnPortTestClick(object sender, EventArgs e)
        {
            // An empty box falls back to the saved port and baud rate, so testing works before
            // anything is entered.
            string port = this.portBox.Text != "" ? this.portBox.Text : INTConfig.G_Port;
            string baud = this.baudBox.Text != "" ? this.baudBox.Text : INTConfig.G_Buad;
            try
            {
                // int.Parse throws on a non-numeric baud rate, and that error is caught below and
                // reported the same way as a port failure.
                using (SerialPort serial = new SerialPort(port, int.Parse(baud)))
                {
                    // A write that has not finished after 2000 ms throws a TimeoutException, so a
                    // blocked port cannot hang the dialog indefinitely.
                    serial.WriteTimeout = 2000;
                    serial.Open();
                    serial.WriteLine(this.portTestBox.Text);
                }
                // The using block has closed the port by the time this message shows, so the port
                // is not held while the box is open.
                MessageBox.Show("Sent to " + port + ": " + this.portTestBox.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The port " + port + " (" + baud + ") cannot be used: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads one card from the reader on the serial port chosen here (else the saved one): the
        /// reader sends the card number as a line.
        /// </summary>
        private void OnIcCardTestClick(object sender, EventArgs e)
        {
            string port = this.portBox.Text != "" ? this.portBox.Text : INTConfig.G_Port;
            string baud = this.baudBox.Text != "" ? this.baudBox.Text : INTConfig.G_Buad;
            try
            {
                using (SerialPort serial = new SerialPort(port, int.Parse(baud)))
                {
                    // The read waits up to 5000 ms for a card. If no line arrives, the
                    // TimeoutException is caught and reported as "no card read".
                    serial.ReadTimeout = 5000;
                    serial.Open();
                    // ReadLine returns the text up to the port's newline, and Trim removes any
                    // leftover carriage return or spaces around the card number.
                    string card = serial.ReadLine().Trim();
                    MessageBox.Show("Card read (" + this.icCardTypeBox.Text + "): " + card, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No card was read from " + port + ": " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
