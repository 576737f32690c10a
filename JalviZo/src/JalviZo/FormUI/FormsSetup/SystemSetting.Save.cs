/*
 * Checks the settings the user entered on the system setup form, then saves them to several
 * stores. The print-card password, enable flag and print type go to PrintCardConfig first. Next
 * come further field checks, each of which stops the save. Most other options are joined into one
 * long string of prefix, value and suffix pieces, which is encrypted as a single INI value. A few
 * image and payment entries are written as plain INI values. The shared configuration is then
 * reloaded, the change is logged, the user is told, a title-change event may fire, and the form
 * closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Common;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.FormUI.FormsSetup
{
    public partial class SystemSetting : FormKeyShortcutSkin
    {
        /// <summary>
        /// Runs in one pass with early returns. Each failed check shows a message and leaves the
        /// form open for correction. Only a run that passes every check reaches the writes at the
        /// end and the Close call.
        /// </summary>
        private void SaveSettings()
        {
            // The password and its confirmation must match exactly (an ordinal, case-sensitive
            // comparison), and the password may be at most 8 characters long. An empty password
            // passes this test if both boxes are empty.
            if (!spPasswordBox.Text.Equals(spPasswordConfirmBox.Text)||spPasswordBox.Text.Length>8)
            {
                MessageBox.Show(StringTable.StringDecoder.Decode(479234), StringTable.StringDecoder.Decode(479268), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The password has to be numeric only when print cards are enabled. int.Parse is used
            // purely as a test and its result is discarded. Up to 8 digits always fits in an int,
            // so only format errors such as empty text or letters fail here.
            if (printCardEnableCheck.Checked)
            {
                try
                {
                    int.Parse(spPasswordBox.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show(StringTable.StringDecoder.Decode(479276), StringTable.StringDecoder.Decode(479302), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The password is stored encrypted with DEncrypt whether or not print cards are
            // enabled.
            PrintCardConfig.SpPassword = DEncrypt.Encrypt(spPasswordBox.Text);
            PrintCardConfig.Enable = printCardEnableCheck.Checked;
            // If no print type is selected, a decoded default string is stored instead of the
            // selected item's text.
            PrintCardConfig.PrintType = printCardTypeBox.SelectedItem == null ? StringTable.StringDecoder.Decode(479310) : printCardTypeBox.SelectedItem.ToString();
            // The print-card settings are saved at this point, before the checks below. If a later
            // check fails, these values are already written while the rest of the form is not.
            PrintCardConfig.SavaConfig();
            // The same pattern repeats for each field: show a message, move focus to the bad box
            // and select its text so the user can type straight over it, then return.
            if (!FormValidate.IsNumber(thanTimeBox.Text.Trim()))
            {
                MessageBox.Show(StringTable.StringDecoder.Decode(479352));
                this.thanTimeBox.Focus();
                this.thanTimeBox.SelectAll();
                return;
            }
            // The month value is required only when the zero-type radio button is chosen.
            // Otherwise a non-numeric month box does not block the save.
            if (!FormValidate.IsNumber(memDayMonthTimeBox.Text.Trim()) && memDayTypeZeroRadio.Checked)
            {
                MessageBox.Show(StringTable.StringDecoder.Decode(479372));
                this.memDayMonthTimeBox.Focus();
                this.memDayMonthTimeBox.SelectAll();
                return;
            }
            if (!FormValidate.IsNumber(backupHourBox.Text.Trim()))
            {
                MessageBox.Show(StringTable.StringDecoder.Decode(479406));
                this.backupHourBox.Focus();
                this.backupHourBox.SelectAll();
                return;
            }
            // After the numeric check, the backup interval must also be greater than zero. For
            // example, "0" passes IsNumber but is rejected here.
            if (int.Parse(backupHourBox.Text.Trim()) <= 0)
            {
                MessageBox.Show(StringTable.StringDecoder.Decode(479450));
                this.backupHourBox.Focus();
                this.backupHourBox.SelectAll();
                return;
            }
            float gaugeWidth;
            // float.TryParse uses the current culture. The parsed value is kept in gaugeWidth and
            // written out later in this method.
            if (!float.TryParse(gaugeWidthBox.Text, out gaugeWidth))
            {
                MessageBox.Show("纸张宽度必须为数字！");
                this.gaugeWidthBox.Focus();
                this.gaugeWidthBox.SelectAll();
                return;
            }
            // The payment ID and key are needed only when the new pay code option is checked. The
            // test compares against empty text only, so a box holding just spaces passes.
            if (newPayCodeCheck.Checked)
            {
                if (newPayIdBox.Text == "")
                {
                    INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(479494));
                    this.newPayIdBox.Focus();
                    this.newPayIdBox.SelectAll();
                    return;
                }
                if (newPayKeyBox.Text == "")
                {
                    INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(479534));
                    this.newPayKeyBox.Focus();
                    this.newPayKeyBox.SelectAll();
                    return;
                }
            }

            // This is captured before any config is written or reloaded, so it compares the new
            // shop name with the title held before this save. That result later decides whether
            // UpdateTitleEvent fires.
            bool blnFaceTitleChange = shopNameBox.Text != INTConfig.Face_Title;

            // These defaults remain if none of the matching radio buttons is checked: order type 0
            // and print type 1.
            int orderType = 0;
            int printType = 1;
            // Each Append adds a decoded prefix, the value, and a decoded suffix, in a fixed
            // order. The whole text is encrypted as one value near the end of the method.
            StringBuilder strSysConfig = new StringBuilder();
            strSysConfig.Append(StringTable.StringDecoder.Decode(479574) + shopNameBox.Text + StringTable.StringDecoder.Decode(479624));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479632) + shopPhoneBox.Text + StringTable.StringDecoder.Decode(479668));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479676) + shopAddressBox.Text + StringTable.StringDecoder.Decode(479708));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479716) + shopNoteBox.Text + StringTable.StringDecoder.Decode(479746));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479754) + pointNumberBox.Text + StringTable.StringDecoder.Decode(479786));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479794) + pointCashBox.Text + StringTable.StringDecoder.Decode(479822));

            // Check boxes are written as 1 when checked and 0 when not, unless a line says
            // otherwise.
            strSysConfig.Append(StringTable.StringDecoder.Decode(479830) + (systemRemindCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(479870));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479878) + (birthdayRemindCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(479924));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479932) + (memPriceCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(479966));
            strSysConfig.Append(StringTable.StringDecoder.Decode(479974) + (memDayCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480004));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480012) + (memDayTypeOneRadio.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480054));
            // The start date is taken at midnight plus one second (00:00:01 of the chosen day).
            // The end date is the next midnight minus one second (23:59:59 of the chosen day).
            // Both are turned into text with the current culture's date format.
            strSysConfig.Append(StringTable.StringDecoder.Decode(480062) + memDayStartPicker.Value.Date.AddSeconds(1) + StringTable.StringDecoder.Decode(480106));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480114) + memDayEndPicker.Value.Date.AddDays(1).AddSeconds(-1) + StringTable.StringDecoder.Decode(480154));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480162) + memDayMonthTimeBox.Text + StringTable.StringDecoder.Decode(480206));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480214) + memDayDiscountBox.Text + StringTable.StringDecoder.Decode(480256));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480264) + (productRemindCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480304));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480312) + goodsWarningBox.Text + StringTable.StringDecoder.Decode(480370));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480378) + (completedClearMemCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480432));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480440) + (travelerMemCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480492));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480500) + (emptyBillsCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480550));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480558) + (noMoneyOrderCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480602));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480610) + (countOrderPointCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480670));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480678) + (noMoneyPointCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480732));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480740) + (changeMoneyCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480792));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480800) + (staffCommissionCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480850));
            // This option is written as 1 or 2, not 1 or 0: 1 when the first radio button is
            // checked, otherwise 2.
            strSysConfig.Append(StringTable.StringDecoder.Decode(480858) + (staffMoneyTypeOneRadio.Checked ? 1 : 2) + StringTable.StringDecoder.Decode(480894));
            strSysConfig.Append(StringTable.StringDecoder.Decode(480902) + (changeMoneyRePointCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(480958));
            // A three-way choice: 0 for the first radio button, 1 for the second, and 2 when
            // neither is checked.
            strSysConfig.Append(StringTable.StringDecoder.Decode(480966) + (decimalZeroRadio.Checked ? 0 : decimalOneRadio.Checked ? 1 : 2) + StringTable.StringDecoder.Decode(481008));
            // The same three-way mapping: 0 for birthday activity, 1 for custom activity, 2 for
            // anything else.
            strSysConfig.Append(StringTable.StringDecoder.Decode(481016) + (birthdayActivityRadio.Checked ? 0 : customActivityRadio.Checked ? 1 : 2) + StringTable.StringDecoder.Decode(481076));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481084) + (discountMoneyCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481136));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481144) + (autoLessenLevelCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481196));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481204) + (allowEmptyPasswordCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481252));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481260) + (enablePasswordCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481310));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481318) + (allowEditMoneyCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481376));
            // Before it is written, every occurrence of a decoded substring is removed from the
            // recharge limit text.
            strSysConfig.Append(StringTable.StringDecoder.Decode(481384) + rechargeLimitBox.Text.Replace(StringTable.StringDecoder.Decode(481432), "") + StringTable.StringDecoder.Decode(481438));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481446) + rechargeCountLimitBox.Text + StringTable.StringDecoder.Decode(481504));
            // This value is inverted compared with the others: checked writes 0 and unchecked
            // writes 1.
            strSysConfig.Append(StringTable.StringDecoder.Decode(481512) + (allowInitMoneyCheck.Checked ? 0 : 1) + StringTable.StringDecoder.Decode(481568));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481576) + (initPointForbidCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481632));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481640) + (plushCardCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481684));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481692) + (cardIdCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481738));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481746) + (newPayOptionCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481796));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481804) + (memberOptionCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481846));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481854) + (signInCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(481894));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481902) + signInPointBox.Text + StringTable.StringDecoder.Decode(481956));
            strSysConfig.Append(StringTable.StringDecoder.Decode(481964) + (firstSignCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482002));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482010) + (clearMemPointCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482056));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482064) + (clearAllMemPointCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482116));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482124) + (rechargeTimeCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482164));
            // orderType ends up as the number of the checked order-type radio button. For example,
            // radio 3 checked gives 3, and no radio checked leaves the default 0.
            if (orderTypeRadio0.Checked)
            {
                orderType = 0;
            }
            else if (orderTypeRadio1.Checked)
            {
                orderType = 1;
            }
            if (orderTypeRadio2.Checked)
            {
                orderType = 2;
            }
            else if (orderTypeRadio3.Checked)
            {
                orderType = 3;
            }
            else if (orderTypeRadio4.Checked)
            {
                orderType = 4;
            }
            else if (orderTypeRadio5.Checked)
            {
                orderType = 5;
            }
            else if (orderTypeRadio6.Checked)
            {
                orderType = 6;
            }
            else if (orderTypeRadio7.Checked)
            {
                orderType = 7;
            }

            strSysConfig.Append(StringTable.StringDecoder.Decode(482172) + orderType + StringTable.StringDecoder.Decode(482200));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482208) + hourMoneyBox.Text.Trim() + StringTable.StringDecoder.Decode(482234));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482242) + thanTimeBox.Text.Trim() + StringTable.StringDecoder.Decode(482266));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482274) + refererRegNumberBox.Text + StringTable.StringDecoder.Decode(482326));
            // The referral mode is written as one of two decoded strings, and the line below picks
            // which percent box goes with it. The fixed radio button uses the fixed-percent box;
            // otherwise the other percent box is used.
            strSysConfig.Append(StringTable.StringDecoder.Decode(482334) + (refererFixedRadio.Checked ? StringTable.StringDecoder.Decode(482392) : StringTable.StringDecoder.Decode(482386)) + StringTable.StringDecoder.Decode(482398));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482406) + (refererFixedRadio.Checked ? refererFixedPercentBox.Text : refererPercentBox.Text) + StringTable.StringDecoder.Decode(482464));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482472) + backupPathBox.Text + StringTable.StringDecoder.Decode(482506));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482514) + memPhotoPathBox.Text + StringTable.StringDecoder.Decode(482546));
            // This parses the untrimmed text. int.Parse accepts the leading and trailing spaces
            // that the earlier check trimmed away, so a value that passed that check parses here
            // too.
            strSysConfig.Append(StringTable.StringDecoder.Decode(482554) + (int.Parse(backupHourBox.Text) == 0 ? 5 : int.Parse(backupHourBox.Text)) + StringTable.StringDecoder.Decode(482590));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482598) + clearDataMonthBox.Text + StringTable.StringDecoder.Decode(482640));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482648) + (autoClearLogCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482688));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482696) + clearLogDaysBox.Text + StringTable.StringDecoder.Decode(482748));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482756) + (showMessageCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482806));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482814) + (autoUpdateCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482850));
            // Writes 0 when IC cards are off, otherwise the selected card type's position plus
            // one. For example, the first list item gives 1. With the box checked but nothing
            // selected, SelectedIndex is -1, which also gives 0.
            strSysConfig.Append(StringTable.StringDecoder.Decode(482858) + (useIcCardCheck.Checked ? icCardTypeBox.SelectedIndex + 1 : 0) + StringTable.StringDecoder.Decode(482892));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482900) + (autoPhoneCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482934));
            strSysConfig.Append(StringTable.StringDecoder.Decode(482942) + (autoRecordCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(482978));
            // The raw SelectedIndex is written, so it is -1 when no format is selected.
            strSysConfig.Append(StringTable.StringDecoder.Decode(482986) + recordFormatBox.SelectedIndex + StringTable.StringDecoder.Decode(483048));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483056) + recordPathBox.Text + StringTable.StringDecoder.Decode(483086));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483094) + (fingerCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483124));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483132) + (fingerPasswordCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483168));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483176) + (printBalanceCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483210));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483218) + (printPointCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483248));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483256) + emailSenderNameBox.Text + StringTable.StringDecoder.Decode(483294));
            // The email password is written as plain text into this string. It is protected only
            // by the encryption of the whole string applied below.
            strSysConfig.Append(StringTable.StringDecoder.Decode(483302) + emailPasswordBox.Text + StringTable.StringDecoder.Decode(483344));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483352) + (portBaudCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483380));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483388) + portBox.Text + StringTable.StringDecoder.Decode(483408));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483416) + baudBox.Text + StringTable.StringDecoder.Decode(483436));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483444) + (autoPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483482));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483490) + printerBox.Text + StringTable.StringDecoder.Decode(483524));
            // printType is 1, 2 or 3 for the checked radio button, and stays at the default 1 if
            // none is checked.
            if (printTypeOneRadio.Checked)
            {
                printType = 1;
            }
            else if (printTypeTwoRadio.Checked)
            {
                printType = 2;
            }
            else if (printTypeThreeRadio.Checked)
            {
                printType = 3;
            }
            strSysConfig.Append(StringTable.StringDecoder.Decode(483532) + printType + StringTable.StringDecoder.Decode(483560));
            // The width checked above is written again in the current culture's number format.
            strSysConfig.Append(StringTable.StringDecoder.Decode(483568) + gaugeWidth.ToString() + StringTable.StringDecoder.Decode(483608));
            // From here on, text boxes are written as entered, without trimming.
            strSysConfig.Append(StringTable.StringDecoder.Decode(483616) + printTitleBox.Text + StringTable.StringDecoder.Decode(483646));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483654) + footNoteBox.Text + StringTable.StringDecoder.Decode(483690));
            // NumericUpDown.Value is a decimal and is turned into text in the current culture's
            // number format.
            strSysConfig.Append(StringTable.StringDecoder.Decode(483698) + printNumberBox.Value + StringTable.StringDecoder.Decode(483730));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483738) + (registerPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483754));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483762) + registerPrintCount.Text + StringTable.StringDecoder.Decode(483778));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483786) + (rechargePrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483800));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483808) + rechargePrintCount.Text + StringTable.StringDecoder.Decode(483822));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483830) + (countPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483844));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483852) + countPrintCount.Text + StringTable.StringDecoder.Decode(483866));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483874) + (goodsExpPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483888));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483896) + goodsExpPrintCount.Text + StringTable.StringDecoder.Decode(483910));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483918) + (quickExpPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483932));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483940) + quickExpPrintCount.Text + StringTable.StringDecoder.Decode(483954));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483962) + (countExpPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(483976));
            strSysConfig.Append(StringTable.StringDecoder.Decode(483984) + countExpPrintCount.Text + StringTable.StringDecoder.Decode(483998));
            strSysConfig.Append(StringTable.StringDecoder.Decode(484006) + (pointExpPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(484020));
            strSysConfig.Append(StringTable.StringDecoder.Decode(484028) + pointExpPrintCount.Text + StringTable.StringDecoder.Decode(484042));
            strSysConfig.Append(StringTable.StringDecoder.Decode(484050) + (signPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(484062));
            strSysConfig.Append(StringTable.StringDecoder.Decode(484070) + signPrintCount.Text + StringTable.StringDecoder.Decode(484082));
            strSysConfig.Append(StringTable.StringDecoder.Decode(484090) + (reportPrintCheck.Checked ? 1 : 0) + StringTable.StringDecoder.Decode(484106));
            strSysConfig.Append(StringTable.StringDecoder.Decode(484114) + reportPrintCount.Text + StringTable.StringDecoder.Decode(484130));

            // The full settings string is DES-encrypted and stored as one value under a decoded
            // section and key. This write uses a fresh INIFile, while the plain-value writes below
            // use the form's iniFile field.
            new INIFile().IniWriteValue(StringTable.StringDecoder.Decode(484144), StringTable.StringDecoder.Decode(484160), DESEncrypt.Encrypt(strSysConfig.ToString()));
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484182), StringTable.StringDecoder.Decode(484200), topImagePathBox.Text);
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484220), StringTable.StringDecoder.Decode(484238), middleImagePathBox.Text);
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484256), StringTable.StringDecoder.Decode(484274), bottomImagePathBox.Text);
            // The show-images option is stored as one of two decoded strings instead of 1 or 0.
            // The new pay code flag on the next line works the same way.
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484292), StringTable.StringDecoder.Decode(484310), showImagesCheck.Checked ? StringTable.StringDecoder.Decode(484350) : StringTable.StringDecoder.Decode(484336));
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484362), StringTable.StringDecoder.Decode(484378), newPayCodeCheck.Checked ? StringTable.StringDecoder.Decode(484426) : StringTable.StringDecoder.Decode(484412));
            // The payment ID and key are written even when the new pay code option is unchecked.
            // In that case they were not required to be filled in.
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484438), StringTable.StringDecoder.Decode(484454), newPayIdBox.Text);
            this.iniFile.IniWriteValue(StringTable.StringDecoder.Decode(484474), StringTable.StringDecoder.Decode(484490), newPayKeyBox.Text);

            // Called only after every write above. Anything it reads from these stores therefore
            // sees the values just saved.
            INTConfig.LoadConfig();
            // Records the change in the system log, attributed to INTConfig.CurrentMaster.
            PublicMethod.AddSysLog(INTConfig.CurrentMaster, StringTable.StringDecoder.Decode(484512), StringTable.StringDecoder.Decode(484524));
            MessageBox.Show(StringTable.StringDecoder.Decode(484544), StringTable.StringDecoder.Decode(484592), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The event fires only when the shop name differs from the earlier title and at least
            // one handler is attached. The null check prevents calling an event that has no
            // subscribers.
            if (blnFaceTitleChange&&UpdateTitleEvent!=null)
            {
                UpdateTitleEvent();
            }
            // Only a save that passed every check reaches this line. Each failure path above
            // returns first, so the form stays open for correction.
            this.Close();
        }
    }
}
