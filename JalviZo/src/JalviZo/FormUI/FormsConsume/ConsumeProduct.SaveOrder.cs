/*
 * Runs checkout for the product sale form. SaveOrder and the open-bill branch of OnPayClick build
 * the records the same way. Each sale line in listOrder becomes an order detail, and each detail
 * carries one staff commission entry per assigned staff member. The details, an order log row and
 * an optional referrer point log are saved through the order log business class. The two button
 * handlers check the button's Enabled state and AuthBoth first, then either reuse CurrentOrderID
 * or make a new time-based order number. Both paths read and change shared form state: listOrder,
 * MemInfo, isMemberless, payableTotal, payableDeduction, pointBase, bonusPoints, amountSummary and
 * savedOrder.
 */
namespace JalviZo.FormUI.FormsConsume
{
    using JalviZo.BLL;
    using JalviZo.Common;
    using JalviZo.FormUI.Class;
    using JalviZo.FormUI.Controls;
    using JalviZo.FormUI.FormsSMS;
    using JalviZo.Model;
    using JalviZo.OEM;
    using JalviZo.Skin.Control;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ConsumeProduct : FormKeyShortcutSkin
    {
        /// <summary>
        /// Pressing Enter runs AddTypedGoods.
        /// </summary>
        private void OnKeyDownEnter(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a bare Enter matches and Shift+Enter or
            // Ctrl+Enter is ignored. AddTypedGoods gets null for both arguments.
            if (e.KeyData == Keys.Return)
            {
                AddTypedGoods(null, null);
            }

        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-lines prompt in OnFormClosing still applies
            // to the Cancel button.
            this.Close();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // There is only something to protect when listOrder holds lines; a null or empty list
            // lets the form close without asking.
            if (listOrder != null && listOrder.Count != 0)
            {
                // Only a close started by the user prompts. Other close reasons, such as the
                // application exiting, close the form even with lines pending.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    DialogResult result = MessageBox.Show(Properties.Resources.ConsumeProduct_NotAccounts,
                        Properties.Resources.ConsumeProduct_Exit, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // listOrder is cleared first. If Close raises FormClosing again, the guard
                        // above then finds no lines and does not ask a second time.
                        listOrder = null;
                        this.Close();
                    }
                    else
                    {
                        // Cancelling the close keeps the form open with its lines untouched.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// payMoney is the amount stored as paid, and amount1 to amount8 are packed into
        /// amountSummary. orderCode is used for the order, every detail and every staff entry. On
        /// success the form is reset for the next sale. On failure a message is shown and logs2 is
        /// written to the system log. A blocked license check returns with neither.
        /// </summary>
        private void SaveOrder(OrderPayType payType,
                                decimal payMoney,
                                decimal amount1,
                                decimal amount2,
                                decimal amount3,
                                decimal amount4,
                                decimal amount5,
                                decimal amount6,
                                decimal amount7,
                                decimal amount8,
                                string orderCode
                                )
        {
            // Under the Normal license type, the rows returned by GetList("") are counted. When
            // the count reaches INTConfig.LimitOrderNum, WarmForm is shown and nothing is saved.
            if (OEM.License.SoftType == OBDEDEXType.Normal)
            {
                BLL.OrderLog OrderLogRecordsCountbll = new BLL.OrderLog();
                DataTable ttOrderLogRecordsCount = OrderLogRecordsCountbll.GetList("").Tables[0];


                if (ttOrderLogRecordsCount.Rows.Count >= INTConfig.LimitOrderNum)
                {

                    WarmForm fm = new WarmForm();
                    fm.ShowDialog();
                    return;


                }
            }

            // The first slot stores amount1 minus payableDeduction, and the other slots go in as
            // passed. For example, amount1 = 100 with payableDeduction = 10 and the rest zero
            // gives "90|0|0|0|0|0|0|0".
            amountSummary = (amount1 - payableDeduction)
                + "|" + amount2
                + "|" + amount3
                + "|" + amount4
                + "|" + amount5
                + "|" + amount6
                + "|" + amount7
                + "|" + amount8;

            // The point base is floored before parsing, so 12.7 gives 12. int.Parse throws if the
            // floored value does not fit an int.
            int TotalPoint = int.Parse(System.Math.Floor(pointBase).ToString());

            // 更改钱的情况下整除积分
            if (payMoney != payableTotal)
            {
                if (MemInfo != null && INTConfig.Order_ChangeMoneyRePoint)
                {
                    int PointValue = MemInfo.CardLevel.Point == 0 ?
                                 0 :
                                 int.Parse(System.Math.Floor(payMoney / MemInfo.CardLevel.Point).ToString());
                    TotalPoint = PointValue;
                }
            }
            // 挂账金额不送积分
            if (payType == OrderPayType.LendMoney ||
                payType == OrderPayType.EmptyBills)
            {
                // bonusPoints is a field, so zeroing it here also affects anything that reads it
                // after this call.
                if (!INTConfig.Order_AllowNoMoneyPoint)
                {
                    TotalPoint = 0;
                    bonusPoints = 0;
                }
            }

            // The bonus is added after the zeroing, so a credit or empty bill adds nothing unless
            // Order_AllowNoMoneyPoint is set. Otherwise, for example, 9 base points plus 5 bonus
            // gives 14.
            TotalPoint += bonusPoints;

            List<ModelOrderDetail> sOrderDetailList = new List<ModelOrderDetail>();

            string memberRemark = "";
            // The member prefix goes at the start of every staff commission remark below. A
            // walk-in sale leaves it empty.
            if (MemInfo != null)
            {
                memberRemark = "会员：" + MemInfo.CardID + "," + MemInfo.Name + "。";
            }
            else
            {
                memberRemark = "";
            }

            // For each sale line, staff data is looked up by the goods ID and one commission entry
            // is built per assigned staff member. A line with an empty StaffList still produces a
            // detail, with an empty commission list.
            foreach (ConsumeProductTempOrde item in listOrder)
            {
                string staffWhere = "ID=" + item.GInfo.ID;
                DataTable dtbStaffAssess = bllCommission.GetStaffList(staffWhere).Tables[0];

                List<ModelStaffMoney> ModelStaffMoneyList = new List<ModelStaffMoney>();
                foreach (TempOrderStaffMoneyInfo it in item.StaffList)
                {
                    // The commission model comes from the staff ID, the staff table, the member,
                    // the discounted price and the quantity. Its order code, goods and remark are
                    // then stamped on it here.
                    ModelStaffMoney ModelSM = PublicMethod.GetModelStaffMoney(it.StaffID, dtbStaffAssess, MemInfo, item.DiscountPrice, 4, item.Number);
                    ModelSM.OrderCode = orderCode;
                    ModelSM.GoodsID = item.GInfo.ID;
                    ModelSM.GoodsName = item.GInfo.Name;
                    // The discounted price is written with one decimal place, so 12.34 appears as
                    // "12.3".
                    ModelSM.Remark = memberRemark + "商品：" + item.GInfo.Name + ",折后：" + item.DiscountPrice.ToString("0.0") + "元。";
                    ModelStaffMoneyList.Add(ModelSM);
                }

                // The last argument is true for every goods type except GoodType.Normal.
                ModelOrderDetail odModel = new ModelOrderDetail(orderCode, item.GInfo.ID,
                    (int)item.GInfo.GoodsType, item.GInfo.GoodsCode, item.GInfo.Name, item.GInfo.Price,
                    item.Discount, item.DiscountPrice, item.Number, item.GInfo.GoodsType != GoodType.Normal);
                odModel.StaffMoneyList = ModelStaffMoneyList;
                sOrderDetailList.Add(odModel);
            }

            // orderAdded stays false unless Add reports success. logs feeds the success log entry
            // and logs2 the failure entry.
            bool orderAdded = false;
            string LogTitle = Properties.Resources.txtSellNoCarCommand;
            string logs = "";
            string logs2 = "";
            if (isMemberless)
            {
                // A walk-in order is stored with member ID 0, an empty card and name, and no
                // activity IDs. It never gets a referrer point log.
                savedOrder = new ModelOrderLog(orderCode, 0, 0, "", "", totalQuantity, listPriceTotal, payMoney, amountSummary, TotalPoint, orderTime,
                    INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, payType, "", remarkTextBox.Text.Trim());
                orderAdded = bllOrderLog.Add(savedOrder, sOrderDetailList);
                logs = string.Format(Properties.Resources.Log_OrderOneCardName, savedOrder.OrderCode, savedOrder.DiscountMoney);
                logs2 = string.Format(Properties.Resources.Log_OrderOneCardNameCard, savedOrder.DiscountMoney);
            }
            else
            {
                // Activity IDs are joined with commas, so IDs 3 and 7 give "3,7". An empty
                // listActivity gives "".
                string activityIds = "";
                foreach (var item in listActivity)
                {
                    activityIds += (activityIds == "" ? "" : ",") + item.ID;

                }
                savedOrder = new ModelOrderLog(orderCode, 0, MemInfo.ID, MemInfo.CardID, MemInfo.Name,
                    totalQuantity, listPriceTotal, payMoney, amountSummary, TotalPoint, orderTime, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, payType, activityIds, remarkTextBox.Text.Trim());

                int GavePoint = 0;
                ModelPointLog refererPointLog = null;
                // A referrer reward needs a non-empty RefererCard and a non-zero percent, and the
                // zero check keeps both divisions safe. With type 0 the reward is the discounted
                // money divided by the percent, floored: 250 with 100 gives 2. Any other type
                // divides the order's points instead: 14 with 5 gives 2.
                if (MemInfo.RefererCard != null && MemInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
                {

                    if (INTConfig.Point_RefererOrderType == 0)
                    {
                        GavePoint = int.Parse(System.Math.Floor(savedOrder.DiscountMoney / (decimal)INTConfig.Point_RefererOrderPercent).ToString());
                    }
                    else
                    {
                        GavePoint = int.Parse(System.Math.Floor(savedOrder.GavePoint / INTConfig.Point_RefererOrderPercent).ToString());
                    }


                    // refererMemCard supplies the Name and CardID written here, so it must already
                    // be set whenever the member has a referrer card.
                    refererPointLog = new ModelPointLog(MemInfo.RefererCard, MemInfo.RefererName, GavePoint,
                        PointLogType.RefererOrderPoint, Properties.Resources.Log_MemberConsumption + refererMemCard.Name + Properties.Resources.Log_OrderReward,
                        DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, orderCode, refererMemCard.CardID);
                }
                // The order, its details and the optional referrer point log are passed to Add
                // together, and orderAdded reports the result.
                orderAdded = bllOrderLog.Add(savedOrder, sOrderDetailList, refererPointLog);
                // The log templates are chosen by pay type. Empty bills and credit sales each use
                // their own pair, and every other pay type uses the normal pair.
                if (savedOrder.PayType == OrderPayType.EmptyBills)
                {
                    logs = string.Format(Properties.Resources.Log_OrderNameLend, savedOrder.OrderCode,
                        savedOrder.CardID, savedOrder.MemName, savedOrder.DiscountMoney,
                        savedOrder.GavePoint, savedOrder.PayType.ToString());
                    logs2 = string.Format(Properties.Resources.Log_LendCardSaveCardNameMoney, savedOrder.CardID,
                        savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                }
                else if (savedOrder.PayType == OrderPayType.LendMoney)
                {
                    logs = string.Format(Properties.Resources.Log_OrderNameLed, savedOrder.OrderCode,
                        savedOrder.CardID, savedOrder.MemName, savedOrder.DiscountMoney,
                        savedOrder.GavePoint, savedOrder.PayType.ToString());
                    logs2 = string.Format(Properties.Resources.Log_LedCardSaveCardNameMoney, savedOrder.CardID,
                        savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                }
                else
                {
                    logs = string.Format(Properties.Resources.Log_OrderName, savedOrder.OrderCode, savedOrder.CardID,
                        savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                    logs2 = string.Format(Properties.Resources.Log_CardSaveCardNameMoney, savedOrder.CardID,
                        savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                }
            }

            if (orderAdded)
            {

                //窗体提示
                INTConfig.AutoClosingMessageBox.Show(savedOrder.PayType == OrderPayType.EmptyBills ?
                    ALabel63.Text : savedOrder.PayType == OrderPayType.LendMoney ?
                     Properties.Resources.txtLend : Properties.Resources.txtSeasonsSell);
                if (INTConfig.G_PortBuad)
                    PortBalance(amount5.ToString(), INTConfig.G_Port, INTConfig.G_Buad, Properties.Resources.txtSecondBalance);
                PublicMethod.AddSysLog(INTConfig.CurrentMaster, LogTitle, logs);

                if (!isMemberless)
                {
                    //获取会员卡信息
                    MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);
                    Program.UpdateMemberLevel(1, MemInfo);

                    if (INTConfig.EnableSMS && chkSendSms.Checked)
                    {
                        //获取会员卡信息
                        MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);
                        SMSFunction.SendSmsToMem(1, MemInfo, 0, payMoney, 0, savedOrder.GavePoint, "");
                    }
                }

                // ShowMemberAfterSave runs before the reset below, while MemInfo still holds the
                // refreshed member.
                ShowMemberAfterSave();



                // Slip printing applies to member sales only. If the print interface cannot be
                // built, or comes back null, no slip is printed; the reset and the BeginInvoke below
                // still run.
                if (PrintCardConfig.Enable && !isMemberless)
                {
                    IPrintOpera opera = null;
                    try
                    {
                        opera = PrintCardBuilderFactory.BuildPrintOpera();
                    }
                    catch (Exception)
                    {
                        ErrorLog.Add(Properties.Resources.Log_ReadPrintCardFaild, "读取消费笔记打印接口时出现错误，错误信息为：",
                            Properties.Resources.Log_BuildPrintInterfaceFaild);
                    }
                    if (opera != null)
                    {
                        // Printing runs on a background thread so the form is not blocked. The thread
                        // prints the sale's own lines, which the reset steps below do not change.
                        List<ConsumeProductTempOrde> printList = listOrder;
                        new Thread(() =>
                        {
                            for (int i = 0; i < PrintCardConfig.PrintCount; i++)
                            {
                                opera.Print(printList);
                            }
                        }).Start();
                    }
                }

                // With Order_ComplededClearMem set, the totals and the member are cleared for the
                // next sale. Otherwise chkKeepMember is unchecked before
                // cbKeepMemberInfo_CheckedChanged runs.
                if (INTConfig.Order_ComplededClearMem && !isMemberless)
                {
                    // 重新开单清空会员
                    ClearTotals();
                    // The member is dropped only after ClearTotals has run.
                    MemInfo = null;
                }
                else
                {
                    // CheckedChanged fires only when the value actually changes, so the handler is
                    // called directly. That way it also runs when the box was already unchecked.
                    chkKeepMember.Checked = false;
                    cbKeepMemberInfo_CheckedChanged(null, null);
                }
                // ResetForNewSale runs after either branch above.
                ResetForNewSale();

                // FocusSaleStart is queued with BeginInvoke, so it runs after this handler has
                // returned.
                this.BeginInvoke(new InvokeChoose(FocusSaleStart));
                // Returning here skips the failure message and failure log below.
                return;

            }

            // On failure the user sees a message, and logs2 is written straight through SysLog
            // with ManageType.Other. The sale lines stay on the form.
            MessageBox.Show(Properties.Resources.SellStockNoSuccessCommand, Properties.Resources.SellStockNoSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            SysLog LogBLLSM = new SysLog();
            LogBLLSM.Add(new ModelSysLog(INTConfig.CurrentMaster,
                LogTitle,
                ManageType.Other,
                logs2,
                DateTime.Now));

        }

        /// <summary>
        /// Credit sale of the full payable total. The button's Enabled state is checked because
        /// this handler can also be called directly, not only by a click. AuthBoth must pass
        /// before anything is saved.
        /// </summary>
        private void OnLendMoneyClick(object sender, EventArgs e)
        {
            if (!lendButton.Enabled)
            {
                return;
            }
            if (!AuthBoth())
            {
                return;
            }

            // The order number comes from GetCurrentTimeText. The full payableTotal is recorded as
            // the paid amount.
            string orderNo = GetCurrentTimeText();
            // All eight amounts are zero, so amountSummary holds only the negated deduction in its
            // first slot.
            SaveOrder(OrderPayType.LendMoney, payableTotal, 0, 0, 0, 0, 0, 0, 0, 0, orderNo);

            // This runs after every SaveOrder call, including one that failed or was blocked by
            // the order limit.
            ShowMemberAfterSave();

        }



        private void OnPayClick(object sender, EventArgs e)
        {

            if (!payButton.Enabled)
            {
                return;
            }


            if (!AuthBoth())
            {
                return;
            }

            // A non-empty CurrentOrderID means an existing order code is reused, and the order is
            // built and saved here. Otherwise a new number is made and SaveOrder is used. Both
            // branches record the sale as EmptyBills.
            if (CurrentOrderID != "")
            {
                decimal payMoney = payableTotal;
                OrderPayType payType = OrderPayType.EmptyBills;
                string orderCode = CurrentOrderID;

                // Eight slots, as SaveOrder writes them.
                amountSummary = (0M - payableDeduction) + "|0|0|0|0|0|0|0";

                // Unlike SaveOrder, points are not recomputed for a changed amount. Because the
                // pay type here is always EmptyBills, the no-money-point check applies
                // unconditionally.
                int TotalPoint = int.Parse(System.Math.Floor(pointBase).ToString());
                // 挂账金额不送积分
                if (!INTConfig.Order_AllowNoMoneyPoint)
                {
                    TotalPoint = 0;
                    bonusPoints = 0;
                }
                TotalPoint += bonusPoints;

                List<ModelOrderDetail> sOrderDetailList = new List<ModelOrderDetail>();

                string memberRemark = "";
                if (MemInfo != null)
                {
                    memberRemark = "会员：" + MemInfo.CardID + "," + MemInfo.Name + "。";
                }

                foreach (ConsumeProductTempOrde item in listOrder)
                {
                    DataTable dtbStaffAssess = bllCommission.GetStaffList("ID=" + item.GInfo.ID).Tables[0];

                    List<ModelStaffMoney> ModelStaffMoneyList = new List<ModelStaffMoney>();
                    foreach (TempOrderStaffMoneyInfo it in item.StaffList)
                    {
                        ModelStaffMoney ModelSM = PublicMethod.GetModelStaffMoney(it.StaffID, dtbStaffAssess, MemInfo, item.DiscountPrice, 4, item.Number);
                        ModelSM.OrderCode = orderCode;
                        ModelSM.GoodsID = item.GInfo.ID;
                        ModelSM.GoodsName = item.GInfo.Name;
                        ModelSM.Remark = memberRemark + "商品：" + item.GInfo.Name + ",折后：" + item.DiscountPrice.ToString("0.0") + "元。";
                        ModelStaffMoneyList.Add(ModelSM);
                    }

                    ModelOrderDetail odModel = new ModelOrderDetail(orderCode, item.GInfo.ID,
                        (int)item.GInfo.GoodsType, item.GInfo.GoodsCode, item.GInfo.Name, item.GInfo.Price,
                        item.Discount, item.DiscountPrice, item.Number, item.GInfo.GoodsType != GoodType.Normal);
                    odModel.StaffMoneyList = ModelStaffMoneyList;
                    sOrderDetailList.Add(odModel);
                }

                // A new business object is created here rather than using the bllOrderLog field
                // that SaveOrder uses.
                BLL.OrderLog orderLogBll = new BLL.OrderLog();
                bool orderAdded = false;
                string LogTitle = Properties.Resources.txtSellNoCarCommand;
                string logs = "";
                string logs2 = "";
                if (isMemberless)
                {
                    // A walk-in order here is stored with an empty remark, while SaveOrder takes
                    // the remark box text.
                    savedOrder = new ModelOrderLog(orderCode, 0, 0, "", "", totalQuantity, listPriceTotal, payMoney, amountSummary, TotalPoint, orderTime,
                        INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, payType, "", "");
                    orderAdded = orderLogBll.Add(savedOrder, sOrderDetailList);
                    logs = string.Format(Properties.Resources.Log_OrderOneCardName, savedOrder.OrderCode, savedOrder.DiscountMoney);
                    logs2 = string.Format(Properties.Resources.Log_OrderOneCardNameCard, savedOrder.DiscountMoney);
                }
                else
                {
                    string activityIds = "";
                    foreach (var item in listActivity)
                    {
                        activityIds += (activityIds == "" ? "" : ",") + item.ID;
                    }
                    savedOrder = new ModelOrderLog(orderCode, 0, MemInfo.ID, MemInfo.CardID, MemInfo.Name,
                        totalQuantity, listPriceTotal, payMoney, amountSummary, TotalPoint, orderTime, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, payType, activityIds, remarkTextBox.Text.Trim());

                    int GavePoint = 0;
                    ModelPointLog refererPointLog = null;
                    // As in SaveOrder, a member without a referrer card (null or "") gives no reward.
                    if (MemInfo.RefererCard != null && MemInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
                    {
                        if (INTConfig.Point_RefererOrderType == 0)
                        {
                            GavePoint = int.Parse(System.Math.Floor(savedOrder.DiscountMoney / (decimal)INTConfig.Point_RefererOrderPercent).ToString());
                        }
                        else
                        {
                            GavePoint = int.Parse(System.Math.Floor(savedOrder.GavePoint / INTConfig.Point_RefererOrderPercent).ToString());
                        }

                        refererPointLog = new ModelPointLog(MemInfo.RefererCard, MemInfo.RefererName, GavePoint,
                            PointLogType.RefererOrderPoint, Properties.Resources.Log_MemberConsumption + refererMemCard.Name + Properties.Resources.Log_OrderReward,
                            DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, orderCode, refererMemCard.CardID);
                    }
                    orderAdded = orderLogBll.Add(savedOrder, sOrderDetailList, refererPointLog);
                    // This branch always uses the Log_OrderName and Log_CardSaveCardNameMoney
                    // templates, whatever the pay type.
                    logs = string.Format(Properties.Resources.Log_OrderName, savedOrder.OrderCode, savedOrder.CardID,
                        savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                    logs2 = string.Format(Properties.Resources.Log_CardSaveCardNameMoney, savedOrder.CardID,
                        savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                }

                // On success the order is logged first, then the member is refreshed and texted,
                // and then the popup is shown. This path has no port balance output and no slip
                // printing.
                if (orderAdded)
                {
                    SysLog LogBLLSM = new SysLog();
                    LogBLLSM.Add(new ModelSysLog(INTConfig.CurrentMaster,
                        LogTitle,
                        ManageType.Other,
                        logs,
                        DateTime.Now));

                    if (!isMemberless)
                    {

                        //获取会员卡信息
                        MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);
                        // The member is read back first so that the level update sees the saved
                        // order.
                        Program.UpdateMemberLevel(1, MemInfo);
                    }

                    // A walk-in bill has no member to text.
                    if (!isMemberless && INTConfig.EnableSMS && chkSendSms.Checked)
                    {
                        //获取会员卡信息
                        MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);
                        SMSFunction.SendSmsToMem(1, MemInfo, 0, payMoney, 0,
                            savedOrder.GavePoint, "");
                    }

                    ShowMemberAfterSave();

                    //窗体提示
                    INTConfig.AutoClosingMessageBox.Show(Properties.Resources.SellSuccess);
                    if (INTConfig.Order_ComplededClearMem && !isMemberless)
                    {
                        // 重新开单清空会员
                        ClearTotals();
                        MemInfo = null;
                    }
                    else
                    {
                        chkKeepMember.Checked = false;
                        cbKeepMemberInfo_CheckedChanged(null, null);
                    }
                    // After a successful save, ResetAfterOpenBillSaved is queued. SaveOrder queues
                    // FocusSaleStart instead.
                    this.BeginInvoke(new InvokeChoose(ResetAfterOpenBillSaved));
                }
                else
                {
                    // On failure, logs2 is written and the form keeps its lines; nothing is queued
                    // for reset.
                    MessageBox.Show(Properties.Resources.SellStockNoSuccessCommand, Properties.Resources.SellStockNoSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SysLog LogBLLSM = new SysLog();
                    LogBLLSM.Add(new ModelSysLog(INTConfig.CurrentMaster,
                        LogTitle,
                        ManageType.Other,
                        logs2,
                        DateTime.Now));
                }
            }
            else
            {
                // Without an open bill, this behaves like the credit button but records the sale
                // as EmptyBills.
                string orderNo = GetCurrentTimeText();
                SaveOrder(OrderPayType.EmptyBills, payableTotal, 0, 0, 0, 0, 0, 0, 0, 0, orderNo);
            }

            // A null sender marks a direct call rather than a click. Only a real click clears the
            // member search box and moves focus to it, and this happens whether or not the save
            // succeeded.
            if (sender != null)
            {
                memberSearch.CardID = "";
                memberSearch.Focus();
                memberSearch.Select();
            }

        }
    }
}
