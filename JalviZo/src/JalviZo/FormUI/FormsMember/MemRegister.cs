/*
 * Handles the Save button of the member form: it registers a new member card when Meminfo is null
 * and updates the existing member otherwise. The flow has four stages. First, guard checks cover
 * the card printer, the license limit and fingerprints, then IsValueLegal validates the form.
 * Next, a ModelMemCard is built from the form controls. For a new member, the method assembles
 * recharge, point, reminder and count-card records, runs duplicate and payment checks, saves
 * everything through MemCard.AddMem, then writes the count-card records, SMS, logs and prints.
 * Both paths finish with optional staff commission, card printing on a background thread, and
 * CloseForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;
using JalviZo.OEM;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.FormUI.FormsMember
{
    public partial class MemRegister : FormKeyShortcutSkin
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Holds the card model built below; the background card-print worker receives it at
            // the end, so it must be fully filled before that point.
            MemberCardData cardData = new MemberCardData();
            // Both fields point to one new empty list, so count items added during this save are
            // also visible through RegisterlistCount, which CountPrint reads later.
            this.RegisterlistCount = this.listCountInfo = new List<TempCountInfo>();
            // Running totals for the new-member path: every recharge, fee and count amount adds to
            // totalRechargeMoney, which later decides whether a payment type is required and how
            // much the NewPay dialog charges.
            decimal totalRechargeMoney = 0M;
            decimal totalGiveMoney = 0M;
            // Only issuing a new card with card printing enabled needs the reader password and an
            // opened printer; edits skip these checks entirely.
            if (this.Meminfo == null && PrintCardConfig.Enable)
            {
                if (DEncrypt.Decrypt(PrintCardConfig.SpPassword).Equals(""))
                {
                    MessageBox.Show("请先设置读卡器的密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!this.OpenPrintDone)
                {
                    MessageBox.Show("初始化打印机异常，请确认打印机是否开启！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // A SoftType of 0 caps the number of members at INTConfig.LimitNum. The count comes
            // from loading the whole member list, and at or above the cap the warning form is
            // shown and nothing is saved.
            if (0 == (int)License.SoftType && this.bllMem.GetList().Tables[0].Rows.Count >= INTConfig.LimitNum)
            {
                new WarmForm().ShowDialog();
                return;
            }
            // With fingerprints enabled, a new member must have a captured code that GetFingerFlag
            // accepts. An edit keeps the stored code unless the form is in modify mode and a new
            // code was captured.
            if (INTConfig.SysIsFinger)
            {
                if (this.Meminfo == null)
                {
                    if (this.fingerCode == null)
                    {
                        INTConfig.AutoClosingMessageBox.Show("请先录入指纹！");
                        return;
                    }
                    if (!this.GetFingerFlag())
                    {
                        INTConfig.AutoClosingMessageBox.Show("指纹录入异常，请联系管理员！");
                        return;
                    }
                }
                else
                {
                    // Fails only when there is neither a fresh capture nor a stored fingerprint to
                    // fall back on.
                    if (this.fingerCode == null && this.Meminfo.FingerCode == null)
                    {
                        INTConfig.AutoClosingMessageBox.Show("请先录入指纹！");
                        return;
                    }
                    if (!this.IsModify || this.fingerCode == null)
                    {
                        this.fingerCode = this.Meminfo.FingerCode;
                    }
                }
            }
            else
            {
                // Without fingerprint support, FingerCode is filled with a fresh 512-byte array
                // instead of being left null.
                this.fingerCode = new byte[512];
            }
            // Validation must pass before any of the int.Parse, decimal.Parse and Convert calls
            // below, which throw on malformed text.
            if (!this.IsValueLegal())
            {
                return;
            }
            // The photo is written to disk only when a picture exists and no file name has been
            // assigned yet, so saving an already stored photo again does not create a second file.
            if (this.picMemCard.Image != null && this.txtMemCardLabelPhoto.Text == "")
            {
                // The file name is the current time with microsecond-level digits plus ".jpg",
                // e.g. "20240101120000123456.jpg". It is stored relative to MemPhotoPath.
                string str = DateTime.Now.ToString("yyyyMMddHHmmssffffff") + ".jpg";
                if (INTConfig.MemPhotoPath != "")
                {
                    if (!Directory.Exists(INTConfig.MemPhotoPath))
                    {
                        Directory.CreateDirectory(INTConfig.MemPhotoPath);
                    }
                    this.picMemCard.Image.Save(INTConfig.MemPhotoPath + @"\" + str, ImageFormat.Jpeg);
                    this.txtMemCardLabelPhoto.Text = str;
                }
                else
                {
                    // A missing photo directory only shows a message and does not stop the save,
                    // so the member is stored with whatever text the photo field still holds.
                    INTConfig.AutoClosingMessageBox.Show("请先设置照片存储目录！");
                }
            }
            // An empty expiry-days box is stored as 0 days.
            int pastDay = (this.txtMemCardLabelPastDay.Text == "") ? 0 : int.Parse(this.txtMemCardLabelPastDay.Text);
            byte isPointAuto = this.cbMemCardLabelIsPointAuto.Checked ? (byte)1 : (byte)0;
            byte isPast = this.cbMemCardLabelIsPast.Checked ? (byte)1 : (byte)0;
            // The mapping is inverted relative to the checkbox: a checked birth-date picker stores
            // 0, an unchecked one stores 1.
            byte enableBirthday = this.dateTimePickerBirthDate.Checked ? (byte)0 : (byte)1;
            decimal cardTotalMoney;
            // A new card starts with a lifetime total of 0, while an edit carries over the stored
            // TotalMoney, since the form has no field for it.
            if (this.Meminfo == null)
            {
                cardTotalMoney = 0.00m;
            }
            else
            {
                cardTotalMoney = this.Meminfo.TotalMoney;
            }
            cardData.cardInfo = new ModelMemCard();
            cardData.cardInfo.CardID = this.txtMemCardLabelCard.Text;
            // The password is passed through DESEncrypt.MemberPassword before it goes into the
            // model, so the plain text from the box is not what is stored.
            cardData.cardInfo.Password = DESEncrypt.MemberPassword(this.txtMemCardLabelPassword.Text);
            cardData.cardInfo.Name = this.txtMemCardLabelName.Text;
            cardData.cardInfo.Sex = int.Parse(((DictionaryEntry)this.cbMemCardLabelSex.SelectedItem).Value.ToString());
            cardData.cardInfo.Mobile = this.txtMemCardLabelMobile.Text.Trim();
            // The placeholder text "照片" means no photo, and it is stored as an empty string.
            cardData.cardInfo.Photo = ((this.txtMemCardLabelPhoto.Text != "照片") ? this.txtMemCardLabelPhoto.Text : "");
            cardData.cardInfo.LevelID = (int)((ComplexItemModel)this.ItemLevel.SelectedItem).ValueMember;
            cardData.cardInfo.Birthday_Month = 0;
            cardData.cardInfo.Birthday_Day = 0;
            cardData.cardInfo.BirthdayType = 0;
            cardData.cardInfo.IsPast = isPast;
            // ToShortDateString followed by Parse drops the time of day. Cards without expiry get
            // 3000-01-01 as a far-future expiry date.
            cardData.cardInfo.PastTime = (isPast == 1) ? DateTime.Parse(this.dateTimePickerMemCardLabelPastTime.Value.ToShortDateString()) : DateTime.Parse("3000-01-01");
            cardData.cardInfo.Point = Convert.ToInt32(this.txtMemCardLabelPoint.Text);
            // Balance is card money plus gift money with the "￥" sign stripped. For example,
            // "￥100" and "￥20" give Money = 120.
            cardData.cardInfo.Money = (Convert.ToDecimal(this.txtMemCardLabelCardMoney.Text.Replace("￥", "")) + Convert.ToDecimal(this.txtMemCardLabelGiveMoney.Text.Replace("￥", "")));
            cardData.cardInfo.TotalMoney = cardTotalMoney;
            cardData.cardInfo.TotalCount = 0;
            cardData.cardInfo.OverCount = 0;
            cardData.cardInfo.State = (CardState)int.Parse(((DictionaryEntry)this.cbMemCardLabelState.SelectedItem).Value.ToString());
            cardData.cardInfo.IsPointAuto = isPointAuto;
            // All three referrer fields depend on the referrer ID box. When it is empty, ID 0 and
            // empty card and name are stored, even if the labels still show text.
            cardData.cardInfo.RefererID = ((this.txtMemCardLabelRCardID.Text != "") ? int.Parse(this.txtMemCardLabelRCardID.Text) : 0);
            cardData.cardInfo.RefererCard = ((this.txtMemCardLabelRCardID.Text != "") ? this.lblMemCardLabelRCard.Text : "");
            cardData.cardInfo.RefererName = ((this.txtMemCardLabelRCardID.Text != "") ? this.lblMemCardLabelRName.Text : "");
            cardData.cardInfo.CreateTime = this.dateTimePickerMemCardLabelCreate.Value;
            cardData.cardInfo.PayMoney = Convert.ToDecimal(this.txtMemCardLabelRMoney.Text.Replace("￥", ""));
            cardData.cardInfo.Remark = this.txtMemCardLabelRemark.Text;
            cardData.cardInfo.Email = "";
            cardData.cardInfo.CardmianID = this.txtMemCardLabelCardmian.Text;
            cardData.cardInfo.Birthday = this.dateTimePickerBirthDate.Value;
            cardData.cardInfo.EnableBirthday = enableBirthday;
            cardData.cardInfo.MasterID = INTConfig.CurrentMaster.ID;
            cardData.cardInfo.PastDay = pastDay;
            cardData.cardInfo.FingerCode = this.fingerCode;
            cardData.cardInfo.CarNumber = this.txtMemCardLabelCarNumber.Text;
            cardData.cardInfo.CarBrand = this.txtMemCardLabelCarBrand.Text;
            // New-member path: everything is gathered into lists first and saved in one AddMem
            // call. Count-card purchases are written separately afterwards, because they need the
            // new member's database ID.
            if (this.Meminfo == null)
            {
                // The level's LevelType selects which money records are built: 1 builds a fixed
                // level recharge, 0 uses the form's purchase and initial money, and 2 builds a
                // count-card purchase.
                this.cardlevelInfo = new CardLevel().GetModel(cardData.cardInfo.LevelID);
                // Levels of type 1 or 2 always charge money, so the first pay-type entry (index 0,
                // the no-selection entry) is rejected for them.
                if (this.cbPayType.SelectedIndex == 0 && (this.cardlevelInfo.LevelType == 1 || this.cardlevelInfo.LevelType == 2))
                {
                    INTConfig.AutoClosingMessageBox.Show("办理会员卡必须选择相关付款方式！");
                    return;
                }
                // A registration SMS needs a mobile number, so this is checked before anything is
                // written.
                if (INTConfig.EnableSMS && this.checkBoxSendSMS.Checked && this.txtMemCardLabelMobile.Text.Trim().Equals(""))
                {
                    INTConfig.AutoClosingMessageBox.Show("您当前选择为发送会员办理短信，请输入手机号！");
                    return;
                }
                JalviZo.BLL.Recharge recharge = new JalviZo.BLL.Recharge();
                List<ModelRechargeLog> rechargeLogs = new List<ModelRechargeLog>();
                List<ModelCardByCount> countCards = new List<ModelCardByCount>();
                List<ModelRemindRule> remindRules = new List<ModelRemindRule>();
                // Reminder rules chosen in the form are unwrapped from their TempRemind holders
                // for saving.
                foreach (TempRemind tempRemind in this.RegisterlistRemind)
                {
                    remindRules.Add(tempRemind.RemindruleInfo);
                }
                // Type 1 levels recharge the level's configured LevelMoney plus LevelGiveMoney,
                // not amounts typed into the form.
                if (this.cardlevelInfo.LevelType == 1)
                {
                    decimal cardMoney = 0.00m;
                    decimal cashMoney = 0.00m;
                    decimal bankMoney = 0.00m;
                    decimal wchatMoney = 0.00m;
                    decimal alipayMoney = 0.00m;
                    decimal otherMoney = 0.00m;
                    decimal newPayMoney = 0.00m;
                    RechargeType type = RechargeType.RechargeCash;
                    // The pay type combo value selects the recharge type and which channel column
                    // receives the amount: 1 is cash, 6 bank, 8 Wchat, 10 Alipay and 15 NewPay.
                    // Any other value leaves RechargeCash with every channel amount at 0.
                    int payType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                    if (payType == 1)
                    {
                        type = RechargeType.RechargeCash;
                        cashMoney = this.cardlevelInfo.LevelMoney;
                    }
                    if (payType == 6)
                    {
                        type = RechargeType.RechargeBank;
                        bankMoney = this.cardlevelInfo.LevelMoney;
                    }
                    if (payType == 8)
                    {
                        type = RechargeType.RechangeWchat;
                        wchatMoney = this.cardlevelInfo.LevelMoney;
                    }
                    if (payType == 10)
                    {
                        type = RechargeType.RechargeAlipay;
                        alipayMoney = this.cardlevelInfo.LevelMoney;
                    }
                    if (15 == payType)
                    {
                        type = RechargeType.RechargeNewPay;
                        newPayMoney = this.cardlevelInfo.LevelMoney;
                    }
                    // The channel breakdown text always has the same layout, with one slot per
                    // channel and only the selected one non-zero. The same format is rebuilt in
                    // every branch below.
                    string moneyInfo = cardMoney + "元,现金支付:" + cashMoney + "元,银联支付:" + bankMoney + "元,微信支付:" + wchatMoney + "元,支付宝支付:" + alipayMoney + "元," + otherMoney + "元," + newPayMoney;
                    ModelRechargeLog modelRechargeLog = new ModelRechargeLog(type, this.cardlevelInfo.LevelMoney, this.cardlevelInfo.LevelGiveMoney, moneyInfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, string.Concat(new object[]
					{
						"初次开卡,会员卡类型:",
						this.cardlevelInfo.LevelName,
						",所持用户:",
						cardData.cardInfo.Name,
						",本金:",
						this.cardlevelInfo.LevelMoney.ToString("0.00"),
						"元,赠送金额:",
						this.cardlevelInfo.LevelGiveMoney.ToString("0.00")
					}));
                    totalRechargeMoney += modelRechargeLog.Money;
                    totalGiveMoney += modelRechargeLog.GiveMoney;
                    // A level with zero money and zero gift produces no recharge log, although its
                    // amounts were already added to the totals above.
                    if (modelRechargeLog.Money > 0.00m || modelRechargeLog.GiveMoney > 0.00m)
                    {
                        rechargeLogs.Add(modelRechargeLog);
                    }
                }
                // For type 0 levels, a purchase amount typed into the form is logged as a recharge
                // of type (RechargeType)0. PayMoneyInfo carries the channel label into the log
                // text.
                if (decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", "")) > 0.00m && this.cardlevelInfo.LevelType == 0)
                {
                    decimal cardMoney = 0.00m;
                    decimal cashMoney = 0.00m;
                    decimal bankMoney = 0.00m;
                    decimal wchatMoney = 0.00m;
                    decimal alipayMoney = 0.00m;
                    decimal otherMoney = 0.00m;
                    decimal newPayMoney = 0.00m;
                    int payType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                    if (payType == 1)
                    {
                        cashMoney = decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", ""));
                        this.PayMoneyInfo = "现金支付元.";
                    }
                    if (payType == 6)
                    {
                        bankMoney = decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", ""));
                        this.PayMoneyInfo = "银联支付元.";
                    }
                    if (payType == 8)
                    {
                        wchatMoney = decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", ""));
                        this.PayMoneyInfo = "微信支付元.";
                    }
                    if (payType == 10)
                    {
                        alipayMoney = decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", ""));
                        this.PayMoneyInfo = "支付宝支付元.";
                    }
                    if (payType == 15)
                    {
                        newPayMoney = decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", ""));
                        this.PayMoneyInfo = "新生支付元.";
                    }
                    string moneyInfo = cardMoney + "元,现金支付:" + cashMoney + "元,银联支付:" + bankMoney + "元,微信支付:" + wchatMoney + "元,支付宝支付:" + alipayMoney + "元," + otherMoney + "元," + newPayMoney;
                    JalviZo.Model.ModelRechargeLog modelRechargeLog2 = new JalviZo.Model.ModelRechargeLog((RechargeType)0, decimal.Parse(this.txtMemCardLabelRMoney.Text.Replace("￥", "")), 0M, moneyInfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, string.Concat(new string[]
					{
						"办理会员卡,余额购卡,所持用户:",
						cardData.cardInfo.Name,
						",",
						this.PayMoneyInfo,
						",消费金额:",
						this.txtMemCardLabelRMoney.Text
					}));
                    totalRechargeMoney += modelRechargeLog2.Money;
                    rechargeLogs.Add(modelRechargeLog2);
                }
                // For type 0 levels, an initial card balance typed into the form gets its own
                // CardInitMoney log, separate from the purchase log above.
                if (decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", "")) > 0.00m && this.cardlevelInfo.LevelType == 0)
                {
                    decimal cardMoney = 0.00m;
                    decimal cashMoney = 0.00m;
                    decimal bankMoney = 0.00m;
                    decimal wchatMoney = 0.00m;
                    decimal alipayMoney = 0.00m;
                    decimal otherMoney = 0.00m;
                    decimal newPayMoney = 0.00m;
                    int payType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                    if (payType == 1)
                    {
                        cashMoney = decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", ""));
                    }
                    if (payType == 6)
                    {
                        bankMoney = decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", ""));
                    }
                    if (payType == 8)
                    {
                        wchatMoney = decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", ""));
                    }
                    if (payType == 10)
                    {
                        alipayMoney = decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", ""));
                    }
                    if (payType == 15)
                    {
                        newPayMoney = decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", ""));
                    }
                    string moneyInfo = cardMoney + "元,现金支付:" + cashMoney + "元,银联支付:" + bankMoney + "元,微信支付:" + wchatMoney + "元,支付宝支付:" + alipayMoney + "元," + otherMoney + "元," + newPayMoney;
                    JalviZo.Model.ModelRechargeLog modelRechargeLog3 = new JalviZo.Model.ModelRechargeLog(RechargeType.CardInitMoney, decimal.Parse(this.txtMemCardLabelCardMoney.Text.Replace("￥", "")), 0M, moneyInfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "办理会员卡,充原金额,所持用户:" + cardData.cardInfo.Name + ",充原金额:" + this.txtMemCardLabelCardMoney.Text);
                    totalRechargeMoney += modelRechargeLog3.Money;
                    rechargeLogs.Add(modelRechargeLog3);
                }
                // The membership fee is always computed from txtMemCardLabelPayMoney and mapped to
                // a channel the same way. It is saved only when the fee or its gift amount is
                // positive.
                decimal feeCardMoney = 0.00m;
                decimal feeCashMoney = 0.00m;
                decimal feeBankMoney = 0.00m;
                decimal feeWchatMoney = 0.00m;
                decimal feeAlipayMoney = 0.00m;
                decimal feeOtherMoney = 0.00m;
                decimal feeNewPayMoney = 0.00m;
                decimal feePayMoney = decimal.Parse(this.txtMemCardLabelPayMoney.Text.Replace("￥", ""));
                RechargeType feeType = RechargeType.RechargeCash;
                int feePayType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                if (feePayType == 1)
                {
                    feeType = RechargeType.RechargeCash;
                    feeCashMoney = feePayMoney;
                }
                if (feePayType == 6)
                {
                    feeType = RechargeType.RechargeBank;
                    feeBankMoney = feePayMoney;
                }
                if (feePayType == 8)
                {
                    feeType = RechargeType.RechangeWchat;
                    feeWchatMoney = feePayMoney;
                }
                if (feePayType == 10)
                {
                    feeType = RechargeType.RechargeAlipay;
                    feeAlipayMoney = feePayMoney;
                }
                if (feePayType == 15)
                {
                    feeType = RechargeType.RechargeNewPay;
                    feeNewPayMoney = feePayMoney;
                }
                string feeMoneyInfo = feeCardMoney + "元,现金支付:" + feeCashMoney + "元,银联支付:" + feeBankMoney + "元,微信支付:" + feeWchatMoney + "元,支付宝支付:" + feeAlipayMoney + "元," + feeOtherMoney + "元," + feeNewPayMoney;
                ModelRechargeLog feeRechargeLog = new ModelRechargeLog(feeType, feePayMoney, decimal.Parse(this.txtMemCardLabelFeeGiveMoney.Text.Replace("￥", "")), feeMoneyInfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "办理会员卡,所持用户:" + cardData.cardInfo.Name + ",缴纳会费:" + this.txtMemCardLabelFeeMoney.Text);
                totalRechargeMoney += feeRechargeLog.Money;
                totalGiveMoney += feeRechargeLog.GiveMoney;
                if (feeRechargeLog.Money > 0.00m || feeRechargeLog.GiveMoney > 0.00m)
                {
                    // Remembered so RechargePrint can print this fee receipt after the save.
                    this.RegisterRecharge = feeRechargeLog;
                    rechargeLogs.Add(feeRechargeLog);
                }
                // Type 2 levels sell a count card: LevelCount uses of goods LevelGoodsID, priced
                // at LevelCountMoney, paid through the Count* recharge types.
                if (this.cardlevelInfo.LevelType == 2)
                {
                    decimal cardMoney = 0.00m;
                    decimal cashMoney = 0.00m;
                    decimal bankMoney = 0.00m;
                    decimal wchatMoney = 0.00m;
                    decimal alipayMoney = 0.00m;
                    decimal otherMoney = 0.00m;
                    decimal newPayMoney = 0.00m;
                    RechargeType countType = RechargeType.CountCash;
                    int payType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                    if (payType == 1)
                    {
                        countType = RechargeType.CountCash;
                        cashMoney = this.cardlevelInfo.LevelCountMoney;
                    }
                    if (payType == 6)
                    {
                        countType = RechargeType.CountBank;
                        bankMoney = this.cardlevelInfo.LevelCountMoney;
                    }
                    if (payType == 8)
                    {
                        countType = RechargeType.CountWchat;
                        wchatMoney = this.cardlevelInfo.LevelCountMoney;
                    }
                    if (payType == 10)
                    {
                        countType = RechargeType.CountAlipay;
                        alipayMoney = this.cardlevelInfo.LevelCountMoney;
                    }
                    if (15 == payType)
                    {
                        countType = RechargeType.CountNewPay;
                        newPayMoney = this.cardlevelInfo.LevelCountMoney;
                    }
                    string moneyInfo = cardMoney + "元,现金支付:" + cashMoney + "元,银联支付:" + bankMoney + "元,微信支付:" + wchatMoney + "元,支付宝支付:" + alipayMoney + "元," + otherMoney + "元," + newPayMoney;
                    JalviZo.BLL.Goods bllgood = new JalviZo.BLL.Goods();
                    // Goods details supply the name used in the operation text, the remark and the
                    // count-card record.
                    ModelGoods model = bllgood.GetModel(this.cardlevelInfo.LevelGoodsID);
                    string operateInfo = string.Concat(new object[]
					{
						0,
						"[",
						this.cardlevelInfo.LevelGoodsID,
						"],计次:",
						this.cardlevelInfo.LevelCount,
						"次->",
						model.Name
					});
                    ModelRechargeLog modelRechargeLog4 = new ModelRechargeLog(countType, this.cardlevelInfo.LevelCountMoney, 0M, moneyInfo, operateInfo, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "办理会员卡,所持用户:" + cardData.cardInfo.Name + ",会员卡类型:" + this.cardlevelInfo.LevelName + ",计次" + model.Name + ",数量:" + this.cardlevelInfo.LevelCount + ",金额:" + this.cardlevelInfo.LevelCountMoney.ToString("0.00"));
                    totalRechargeMoney += modelRechargeLog4.Money;
                    // LevelCount is passed twice to the count-card constructor. CardID and the
                    // record code are empty here and are filled in after AddMem succeeds.
                    ModelCardByCount modelCardByCount = new ModelCardByCount(this.cardlevelInfo.LevelGoodsID, 0, 0, model.Name, new decimal(0), DateTime.Now, DateTime.Now, this.cardlevelInfo.LevelCount, this.cardlevelInfo.LevelCount);
                    // Count items are queued in listCountInfo rather than in rechargeLogs, and
                    // each one is saved later through recharge.Add.
                    TempCountInfo registerCountInfo = new TempCountInfo(modelCardByCount, modelRechargeLog4, null);
                    this.listCountInfo.Add(registerCountInfo);
                }
                // countMoney sums the recharge money of every queued count item and is added to
                // totalRechargeMoney. The same figure is reported in the count SMS below.
                decimal countMoney = 0M;
                using (List<TempCountInfo>.Enumerator enumerator = this.listCountInfo.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        TempCountInfo tempCountInfo = enumerator.Current;
                        countMoney += tempCountInfo.RecInfo.Money;
                    }
                }
                totalRechargeMoney += countMoney;
                List<ModelPointLog> pointLogs = new List<ModelPointLog>();
                // A referrer, when set, earns the configured Point_RefererRegNumber points for
                // bringing in this member, if that setting is above 0.
                if (cardData.cardInfo.RefererCard != "" && INTConfig.Point_RefererRegNumber > 0)
                {
                    pointLogs.Add(new ModelPointLog(cardData.cardInfo.RefererCard, cardData.cardInfo.RefererName, INTConfig.Point_RefererRegNumber, (PointLogType)10, "推荐人:" + cardData.cardInfo.CardID + ",会员:" + cardData.cardInfo.Name + ".", System.DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "", cardData.cardInfo.CardID));
                }
                // Initial points typed into the form are logged against the new card so the
                // balance has a matching history entry.
                if (cardData.cardInfo.Point > 0)
                {
                    pointLogs.Add(new ModelPointLog(cardData.cardInfo.CardID, cardData.cardInfo.Name, cardData.cardInfo.Point, PointLogType.InitRegisterPoint, "开卡赠送积分获得:" + cardData.cardInfo.Point, System.DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "", cardData.cardInfo.CardID));
                }
                // Exists checks card number, mobile and member ID together. The messages below
                // show -1 as a duplicate card, -2 as a duplicate mobile and -3 as a duplicate
                // member ID.
                int existResult = this.bllMem.Exists(cardData.cardInfo.CardID, cardData.cardInfo.Mobile, cardData.cardInfo.CardmianID);
                // A duplicate mobile is only a question when the settings allow repeats. Otherwise
                // it blocks the save, the same as a duplicate card or member ID.
                if (existResult == -2 && INTConfig.Member_IsRepeatMobile)
                {
                    if (MessageBox.Show("此手机号:" + this.txtMemCardLabelMobile.Text + "已存在,继续开卡?", "手机号重复确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (existResult == -2 && !INTConfig.Member_IsRepeatMobile)
                {
                    INTConfig.AutoClosingMessageBox.Show("此手机号:" + this.txtMemCardLabelMobile.Text + "已存在,系统设置不允许重复添加！");
                    return;
                }
                if (existResult == -1)
                {
                    INTConfig.AutoClosingMessageBox.Show("此卡号:" + this.txtMemCardLabelCard.Text + "已存在,系统设置不允许重复添加！");
                    return;
                }
                if (existResult == -3)
                {
                    INTConfig.AutoClosingMessageBox.Show("此会员ID:" + this.txtMemCardLabelCardmian.Text + "已存在,系统设置不允许重复添加！");
                    return;
                }
                // Any money to collect requires a real payment type; the first combo entry counts
                // as none selected.
                if (this.cbPayType.SelectedIndex == 0 && totalRechargeMoney > 0m)
                {
                    INTConfig.AutoClosingMessageBox.Show("未选择付款方式！");
                    return;
                }
                int selectedPayType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                int addmemresult = 0;
                // With NewPay code payment enabled, the dialog charges totalRechargeMoney under an
                // order code of "CK" plus a millisecond timestamp. Whether AddMem then runs
                // depends on bAddMemResult after the dialog closes, which this path does not set
                // here.
                if (selectedPayType == 15 && INTConfig.SysIsNewPayCode)
                {
                    NewPaySubmit newPaySubmit = new NewPaySubmit();
                    newPaySubmit.OrderCode = "CK" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    newPaySubmit.NewPayMoney = totalRechargeMoney;
                    newPaySubmit.eventNewPay += new NewPayHandler(this.memRegister_eventNewPay);
                    newPaySubmit.ShowDialog();
                }
                else
                {
                    this.bAddMemResult = true;
                }
                if (this.bAddMemResult)
                {
                    // The card, custom fields, recharge logs, point logs and reminder rules are
                    // saved in one call. countCards is passed empty at this point.
                    addmemresult = new MemCard().AddMem(cardData.cardInfo, this.CustomFieldValues(), countCards, rechargeLogs, pointLogs, remindRules);
                }
                // A result of 0 means failure. This also covers the case where the NewPay step
                // left bAddMemResult false and AddMem never ran.
                if (addmemresult == 0)
                {
                    INTConfig.AutoClosingMessageBox.Show("办理会员失败！");
                    return;
                }
                ModelMemCard memCard = new ModelMemCard();
                // The member is reloaded by card number to get its database ID, which the
                // commission and count-card records below need.
                memCard = this.bllMem.NewGetModel(cardData.cardInfo.CardID);
                // Commission for the person who handled registration uses record type 0. The
                // separate type 1 commission is handled after both branches.
                if (INTConfig.IsStaffCommission && this.cbPersonCommission.SelectedIndex != 0)
                {
                    int staffid = int.Parse(((DictionaryEntry)this.cbPersonCommission.SelectedItem).Value.ToString());
                    PublicMethod.AddCommissionLog(0, staffid, decimal.Parse(this.txtPersonCommission.Text.Replace("￥", "")), memCard, "支付卡号:" + memCard.CardID + ".", "");
                }
                this.RegisterlistCount = this.listCountInfo;
                // Each queued count item now gets the new card number, member ID and name, plus a
                // "CZ" time-based code shared by its recharge log and count-card record.
                foreach (TempCountInfo tempCountInfo2 in this.listCountInfo)
                {
                    string recCode = "CZ" + System.DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                    tempCountInfo2.CountInfo.CardID = cardData.cardInfo.CardID;
                    tempCountInfo2.CountInfo.ReCountCode = recCode;
                    tempCountInfo2.RecInfo.MemID = memCard.ID;
                    tempCountInfo2.RecInfo.CardID = cardData.cardInfo.CardID;
                    tempCountInfo2.RecInfo.MemName = cardData.cardInfo.Name;
                    tempCountInfo2.RecInfo.ReCode = recCode;
                    // Set to CountCash first, then overwritten below by the type matching the
                    // current pay selection.
                    tempCountInfo2.RecInfo.Type = RechargeType.CountCash;
                    decimal cardMoney = 0.00m;
                    decimal cashMoney = 0.00m;
                    decimal bankMoney = 0.00m;
                    decimal wchatMoney = 0.00m;
                    decimal alipayMoney = 0.00m;
                    decimal otherMoney = 0.00m;
                    decimal newPayMoney = 0.00m;
                    RechargeType rechargeType = RechargeType.CountCash;
                    int payType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                    if (payType == 1)
                    {
                        rechargeType = RechargeType.CountCash;
                        cashMoney = tempCountInfo2.RecInfo.Money;
                    }
                    if (payType == 6)
                    {
                        rechargeType = RechargeType.CountBank;
                        bankMoney = tempCountInfo2.RecInfo.Money;
                    }
                    if (payType == 8)
                    {
                        rechargeType = RechargeType.CountWchat;
                        wchatMoney = tempCountInfo2.RecInfo.Money;
                    }
                    if (payType == 10)
                    {
                        rechargeType = RechargeType.CountAlipay;
                        alipayMoney = tempCountInfo2.RecInfo.Money;
                    }
                    if (15 == payType)
                    {
                        rechargeType = RechargeType.CountNewPay;
                        newPayMoney = tempCountInfo2.RecInfo.Money;
                    }
                    string moneyInfo = cardMoney + "元,现金支付:" + cashMoney + "元,银联支付:" + bankMoney + "元,微信支付:" + wchatMoney + "元,支付宝支付:" + alipayMoney + "元," + otherMoney + "元," + newPayMoney;
                    tempCountInfo2.RecInfo.MoneyInfo = moneyInfo;
                    tempCountInfo2.RecInfo.Type = rechargeType;
                    // Items queued in this method are created with null staff info, so this block
                    // runs only for entries that already carry one.
                    if (tempCountInfo2.StaffMoneyInfo != null)
                    {
                        tempCountInfo2.StaffMoneyInfo.OrderCode = recCode;
                        tempCountInfo2.StaffMoneyInfo.GoodsID = tempCountInfo2.CountInfo.GoodsID;
                        tempCountInfo2.StaffMoneyInfo.GoodsName = tempCountInfo2.CountInfo.Msg;
                        tempCountInfo2.StaffMoneyInfo.MemCard = memCard.CardID;
                        tempCountInfo2.StaffMoneyInfo.MemID = memCard.ID;
                        tempCountInfo2.StaffMoneyInfo.Remark = string.Concat(new object[]
						{
							"会员卡号:",
							memCard.CardID,
							",会员姓名:",
							memCard.Name,
							",购卡金额:",
							tempCountInfo2.RecInfo.Money,
							",购买计次类型,给员工提成."
						});
                    }
                    // Writes the count recharge log, the count-card record and any staff record
                    // for this item.
                    recharge.Add(tempCountInfo2.RecInfo, tempCountInfo2.CountInfo, tempCountInfo2.StaffMoneyInfo);
                }
                // Kept so the card and receipt print methods can read the registered card.
                this.RegisterMem = cardData.cardInfo;
                // Up to three messages are sent: the first always, the second when the card has a
                // balance (with the gift total), and the third when count items exist.
                if (INTConfig.EnableSMS && this.checkBoxSendSMS.Checked)
                {
                    SMSFunction.SendSmsToMem(6, cardData.cardInfo, 0, new decimal(0), new decimal(0), 0, "");
                    if (cardData.cardInfo.Money > 0)
                    {
                        SMSFunction.SendSmsToMem(2, cardData.cardInfo, 0, cardData.cardInfo.Money, totalGiveMoney, 0, "");
                    }
                    if (this.listCountInfo != null && this.listCountInfo.Count > 0)
                    {
                        int totalCount = 0;
                        string itemsText = "";
                        foreach (TempCountInfo tempCountInfo3 in this.listCountInfo)
                        {
                            totalCount += tempCountInfo3.CountInfo.TotalCount;
                            object separator;
                            if (itemsText != "")
                            {
                                separator = "_";
                            }
                            else
                            {
                                separator = "";
                            }
                            // Items are joined with "_" and each shows its name, its count and
                            // "(次)". For example, two items give "A10(次)_B5(次)".
                            itemsText = string.Concat(new object[]
							{
								itemsText,
								separator,
								tempCountInfo3.CountInfo.Msg,
								tempCountInfo3.CountInfo.TotalCount,
								"(次)"
							});
                        }
                        SMSFunction.SendSmsToMem(3, cardData.cardInfo, totalCount, countMoney, 0M, 0, itemsText);
                    }
                }
                PublicMethod.AddSysLog(INTConfig.CurrentMaster, "办理会员", string.Format("办理会员,卡号:{0},会员:{1}[卡级别:{2}]", cardData.cardInfo.CardID, cardData.cardInfo.Name, Program.LevelIDToName(cardData.cardInfo.LevelID)));
                INTConfig.AutoClosingMessageBox.Show("办理会员成功！");
                // Printing runs only after a successful save. Card, fee receipt and count receipt
                // are each gated by their own setting and by having data to print.
                if (INTConfig.Print_AutoPrint && this.checkBoxAutoPrint.Checked)
                {
                    this.PrintMemberCard();
                }
                if (INTConfig.Print_AutoPrint && INTConfig.RechargePrint && this.RegisterRecharge != null)
                {
                    this.RechargePrint();
                }
                if (INTConfig.Print_AutoPrint && INTConfig.CountPrint && this.RegisterlistCount != null && this.RegisterlistCount.Count > 0)
                {
                    this.CountPrint();
                }
                // Lets the owning member list reload so the new member appears.
                if (this.MemListRefresh != null)
                {
                    this.MemListRefresh();
                }
            }
            else
            {
                // A member cannot be their own referrer: the referrer label is cleared and
                // focused, and nothing is saved.
                if (this.txtMemCardLabelCard.Text == this.lblMemCardLabelRCard.Text)
                {
                    INTConfig.AutoClosingMessageBox.Show("添加的会员和推荐人相同，不符合逻辑！");
                    this.lblMemCardLabelRCard.Text = "";
                    this.lblMemCardLabelRCard.Focus();
                    return;
                }
                List<ModelRemindRule> remindRules = new List<ModelRemindRule>();
                foreach (TempRemind tempRemind in this.RegisterlistRemind)
                {
                    remindRules.Add(tempRemind.RemindruleInfo);
                }
                // The existing database ID makes UpdateMem target the stored member rather than
                // create one.
                cardData.cardInfo.ID = this.Meminfo.ID;
                bool updateMem = true;
                // The mobile is checked only when it is non-empty. Exists with an ID returns -1
                // when another member already uses this mobile.
                if (cardData.cardInfo.Mobile != "")
                {
                    int existResult = this.bllMem.Exists(cardData.cardInfo.ID, cardData.cardInfo.Mobile);
                    if (existResult == -1 && INTConfig.Member_IsRepeatMobile)
                    {
                        if (MessageBox.Show("此手机号:" + this.txtMemCardLabelMobile.Text + "已存在,继续修改?", "手机号重复确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            updateMem = false;
                            return;
                        }
                    }
                    else if (existResult == -1 && !INTConfig.Member_IsRepeatMobile)
                    {
                        updateMem = false;
                        INTConfig.AutoClosingMessageBox.Show("此手机号已存在,系统设置不允许重复添加！");
                        return;
                    }
                }
                int modmemresult = 0;
                if (updateMem)
                {
                    // An update saves the card, custom fields and reminders only. Recharge, point
                    // and count records are not rebuilt on this path.
                    modmemresult = new MemCard().UpdateMem(cardData.cardInfo, this.CustomFieldValues(), remindRules);
                }
                if (modmemresult == 0)
                {
                    INTConfig.AutoClosingMessageBox.Show("修改会员资料失败！");
                    return;
                }
                // The success message is shown before the fee is logged, so a fee entered while
                // editing is recorded after the member data is already saved.
                INTConfig.AutoClosingMessageBox.Show("修改会员信息成功！");
                decimal cardMoney = 0.00m;
                decimal cashMoney = 0.00m;
                decimal bankMoney = 0.00m;
                decimal wchatMoney = 0.00m;
                decimal alipayMoney = 0.00m;
                decimal otherMoney = 0.00m;
                decimal newPayMoney = 0.00m;
                decimal payMoney = decimal.Parse(this.txtMemCardLabelPayMoney.Text.Replace("￥", ""));
                RechargeType feeType = RechargeType.RechargeCash;
                int payType = int.Parse(((DictionaryEntry)this.cbPayType.SelectedItem).Value.ToString());
                if (payType == 1)
                {
                    feeType = RechargeType.RechargeCash;
                    cashMoney = payMoney;
                }
                if (payType == 6)
                {
                    feeType = RechargeType.RechargeBank;
                    bankMoney = payMoney;
                }
                if (payType == 8)
                {
                    feeType = RechargeType.RechangeWchat;
                    wchatMoney = payMoney;
                }
                if (payType == 10)
                {
                    feeType = RechargeType.RechargeAlipay;
                    alipayMoney = payMoney;
                }
                if (15 == payType)
                {
                    feeType = RechargeType.RechargeNewPay;
                    newPayMoney = payMoney;
                }
                string moneyInfo = cardMoney + "元,现金支付:" + cashMoney + "元,银联支付:" + bankMoney + "元,微信支付:" + wchatMoney + "元,支付宝支付:" + alipayMoney + "元," + otherMoney + "元," + newPayMoney;
                // The edit fee log uses the constructor that takes the member's ID, card and name
                // directly, since the member already exists.
                JalviZo.Model.ModelRechargeLog modelRechargeLog5 = new JalviZo.Model.ModelRechargeLog(cardData.cardInfo.ID, cardData.cardInfo.CardID, cardData.cardInfo.Name, feeType, payMoney, moneyInfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "修改会员卡信息,所持用户:" + cardData.cardInfo.Name + ",缴纳会费:" + this.txtMemCardLabelFeeMoney.Text, "", decimal.Parse(this.txtMemCardLabelFeeGiveMoney.Text.Replace("￥", "")));
                // As with registration, the fee is logged and kept for receipt printing only when
                // the fee or its gift amount is positive.
                if (modelRechargeLog5.Money > 0.00m || modelRechargeLog5.GiveMoney > 0.00m)
                {
                    this.RegisterRecharge = modelRechargeLog5;
                    new JalviZo.BLL.Recharge().Adds(modelRechargeLog5);
                }
                if (INTConfig.Print_AutoPrint && INTConfig.RechargePrint && this.RegisterRecharge != null)
                {
                    this.RechargePrint();
                }
                PublicMethod.AddSysLog(INTConfig.CurrentMaster, "修改会员卡信息", string.Format("修改会员卡信息,卡号:{0}/会员:{1}[级别:{2},余额:{3}元,积分:{4}]", new object[]
				{
					cardData.cardInfo.CardID,
					cardData.cardInfo.Name,
					Program.LevelIDToName(cardData.cardInfo.LevelID),
					cardData.cardInfo.Money,
					cardData.cardInfo.Point
				}));
                if (this.MemListRefresh != null)
                {
                    this.MemListRefresh();
                }
            }
            // The introducer commission applies to both new and edited members. The member is
            // reloaded by card number to get its ID, and the entry is written with record type 1.
            if (INTConfig.IsStaffCommission && this.cbStaffCommission.SelectedIndex != 0)
            {
                ModelMemCard memCard = this.bllMem.NewGetModel(cardData.cardInfo.CardID);
                int staffid = int.Parse(((DictionaryEntry)this.cbStaffCommission.SelectedItem).Value.ToString());
                int recordType = 1;
                decimal recMoney = decimal.Parse(this.txtStaffCommission.Text.Replace("￥", ""));
                string remark = string.Concat(new object[]
				{
					"支付卡号:",
					memCard.CardID,
					",支付金额:",
					this.txtMemCardLabelPayMoney.Text,
					".请人介绍员工提成"
				});
                PublicMethod.AddCommissionLog(recordType, staffid, recMoney, memCard, remark, "");
            }
            // Card printing happens only for a newly issued card. BuildMemberCar runs first on the
            // UI thread, and a failure there shows an error and leaves the form open.
            if (this.Meminfo == null && PrintCardConfig.Enable)
            {
                PrintCardWorker worker = new PrintCardWorker();
                worker.cardData = cardData;
                worker.opera = PrintCardBuilderFactory.BuildPrintOpera();
                try
                {
                    worker.opera.BuildMemberCar(this.txtMemCardLabelCard.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "发卡异常");
                    return;
                }
                // The actual printing runs on its own thread with the filled cardData, so the form
                // closes without waiting for the printer.
                new Thread(new ThreadStart(worker.PrintCard)).Start();
            }
            // Reached after every successful path, new or edited. Early returns above leave the
            // form open for correction.
            this.CloseForm();
        }
    }
}
