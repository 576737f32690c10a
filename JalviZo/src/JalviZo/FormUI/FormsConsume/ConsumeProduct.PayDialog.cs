/*
 * Handles the consumption form's order-grid context menu, the confirm-and-pay flow, and saving a
 * re-entered order after payment. Menu clicks read the selected row, then either remove the
 * matching entry from listOrder and rebuild the grid, or open a cell editor after permission and
 * setting checks. Confirming runs AuthBoth, an optional member password prompt, then
 * ShowPayDialog, which opens ConsumeBalance and wires its payment event to SaveReenteredOrder or
 * SaveOrder. SaveReenteredOrder builds detail rows with staff commission, computes points, writes
 * the order log, then resets the state the form shares through fields such as listOrder, MemInfo,
 * CurrentOrderID and savedOrder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using JalviZo.Model;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.Common;
using JalviZo.OEM;
using JalviZo.FormUI.FormsConsume;



using System.Net.Sockets;
using System.IO.Ports;
using System.Web.Services;
using JalviZo.FormUI.FormsSMS;
using JalviZo.FormUI.Controls;

namespace JalviZo.FormUI.FormsConsume
{
    public partial class ConsumeProduct : FormKeyShortcutSkin
    {
        /// <summary>
        /// Runs the action chosen by the clicked menu item's Name. It needs exactly one selected
        /// row; with none or several it returns without doing anything.
        /// </summary>
        private void OnGridMenuClick(object sender, EventArgs e)
        {
            if (gridOrders.SelectedRows.Count != 1)
            {
                return;
            }
            DataGridViewRow row = gridOrders.SelectedRows[0];
            // Cells are looked up by the names of the GoodsDetailGridColNum members, so the grid's
            // column names must match them. Value.ToString() throws if a cell is null, and
            // int.Parse throws if the Number or ValidDis text is not an integer.
            string guid = row.Cells[GoodsDetailGridColNum.Guid.ToString()].Value.ToString();
            int index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
            int gNumber = int.Parse(row.Cells[GoodsDetailGridColNum.Number.ToString()].Value.ToString());
            int valiDis = int.Parse(row.Cells[GoodsDetailGridColNum.ValidDis.ToString()].Value.ToString());

            ToolStripItem item = (ToolStripItem)sender;
            switch (item.Name)
            {
                case "removeProduct":

                    // When the row's in-memory line carries goods info, that goods item becomes
                    // selectedGoods and its quantity is shown before the editor opens.
                    ConsumeProductTempOrde line = GetOrderByGUID(guid);

                    if (line.GInfo != null)
                    {
                        selectedGoods = line.GInfo;
                        ShowGoodsAndNumber(line.Number);
                    }
                    index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
                    // Opens the editor on the fixed grid column for the action. The column indexes
                    // used here (6, 3, 6, 9, 10) must match the grid layout.
                    gridOrders.CurrentCell = gridOrders[6, index];
                    gridOrders.BeginEdit(true);
                    break;
                case "删除":
                    // EndEdit commits any open cell edit before the row's line is taken out of
                    // listOrder.
                    gridOrders.EndEdit();
                    int lineIndex = 0;
                    // The selected row's guid must be present in listOrder. If it is not, lineIndex ends
                    // equal to listOrder.Count and RemoveAt throws.
                    foreach (ConsumeProductTempOrde temp in listOrder)
                    {
                        if (temp.Guid == guid)
                        {
                            break;
                        }
                        lineIndex++;
                    }           
                    listOrder.RemoveAt(lineIndex);
                    // The grid is redrawn from listOrder and its last row is selected. When no
                    // rows remain, the summary labels are blanked and the method returns early.
                    RebuildOrderRowsAndSelect("");
                    if (gridOrders.Rows.Count > 0)
                    {
                        gridOrders.Rows[gridOrders.Rows.Count - 1].Selected = true;
                    }
                    if (gridOrders.Rows.Count == 0)
                    {
                        lblSummaryTotal.Text = "";
                        lblSummaryDiscount.Text = "";
                        lblSummaryPoints.Text = "";
                        lblSummaryPaid.Text = "";

                        return;
                    }
                    break;
                case "调整单价":
                    // A non-admin operator is refused when their Authority string contains this
                    // action's code; the admin account skips the check. The Order_AllowChangeMoney
                    // setting must then allow the change as well.
                    if (JalviZo.FormUI.Class.INTConfig.CurrentMaster.Account != "admin" &&
                        JalviZo.FormUI.Class.INTConfig.CurrentMaster.Authority.IndexOf("009000001") != -1)
                    {
                        INTConfig.AutoClosingMessageBox.Show("您没有权限修改商品单价.");
                        break;
                    }
                    if (!INTConfig.Order_AllowChangeMoney)
                    {
                        INTConfig.AutoClosingMessageBox.Show("设置中不允许修改商品价格.");
                        break;
                    }
                    index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
                    gridOrders.CurrentCell = gridOrders[3, index];
                    gridOrders.BeginEdit(true);
                    break;
                case "调整数量":
                    // The quantity and both discount actions follow the same pattern with their
                    // own authority code. Both discount actions test the same code, and all three
                    // also depend on Order_AllowChangeMoney.
                    if (JalviZo.FormUI.Class.INTConfig.CurrentMaster.Account != "admin" && 
                        JalviZo.FormUI.Class.INTConfig.CurrentMaster.Authority.IndexOf("009000002") != -1)
                    {
                        INTConfig.AutoClosingMessageBox.Show("您没有权限修改商品数量.");
                        break;
                    }
                    if (!INTConfig.Order_AllowChangeMoney)
                    {
                        INTConfig.AutoClosingMessageBox.Show("设置中不允许修改商品价格.");
                        break;
                    }
                    index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
                    gridOrders.CurrentCell = gridOrders[6, index];
                    gridOrders.BeginEdit(true);
                    break;
                case "调整折扣":
                    if (JalviZo.FormUI.Class.INTConfig.CurrentMaster.Account != "admin" && 
                        JalviZo.FormUI.Class.INTConfig.CurrentMaster.Authority.IndexOf("009000003") != -1)
                    {
                        INTConfig.AutoClosingMessageBox.Show("您没有权限修改商品数量.");
                        break;
                    }
                    if (!INTConfig.Order_AllowChangeMoney)
                    {
                        INTConfig.AutoClosingMessageBox.Show("设置中不允许修改商品价格.");
                        break;
                    }
                    // The flag is set before the editor opens on column 9 and is not cleared here,
                    // so it stays set after this method returns.
                    isManualDiscount = true;
                    index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
                    gridOrders.CurrentCell = gridOrders[9, index];
                    gridOrders.BeginEdit(true);
                    break;
                case "修改折扣金额":
                    if (JalviZo.FormUI.Class.INTConfig.CurrentMaster.Account != "admin" && 
                        JalviZo.FormUI.Class.INTConfig.CurrentMaster.Authority.IndexOf("009000003") != -1)
                    {
                        INTConfig.AutoClosingMessageBox.Show("您没有权限修改商品数量.");
                        break;
                    }
                    if (!INTConfig.Order_AllowChangeMoney)
                    {
                        INTConfig.AutoClosingMessageBox.Show("设置中不允许修改商品价格.");
                        break;
                    }
                    // As with the discount action, this flag stays set once the editor opens on
                    // column 10.
                    isManualRounding = true;
                    index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
                    gridOrders.CurrentCell = gridOrders[10, index];
                    gridOrders.BeginEdit(true);
                    break;
            }
        }

        /// <summary>
        /// 确认订单
        /// </summary>
        void OnMemberVerifyClick(object sender, EventArgs m)
        {
            // Stops unless AuthBoth passes. The password prompt appears only when member passwords
            // are enabled, the sale has a member, and that member's password is non-empty; in
            // every other case payment opens directly with confirmed set to true.
            if (!AuthBoth())
            {
                return;
            }
            PasswordConfirm con = new PasswordConfirm();
            con.CurrentMember = MemInfo;
            // The password dialog's eventEnter is routed to ShowPayDialog, so the dialog's result
            // decides whether payment opens.
            con.eventEnter += new EnterHandler(ShowPayDialog);
            if (INTConfig.Member_EnablePassword && !isMemberless)
            {
                if (MemInfo.Password == "")
                {
                    ShowPayDialog(true);
                }
                else
                {
                    con.ShowDialog();
                }
            }
            else
            {
                ShowPayDialog(true);
            }
            // With a null sender the card box is left alone; otherwise it is cleared and given
            // focus for the next member.
            if (sender != null)
            {
                memberSearch.CardID = "";
                memberSearch.Focus();
                memberSearch.Select();//输入框获取焦点
            }
        }
        /// <summary>
        /// Does nothing when confirmed is false.
        /// </summary>
        void ShowPayDialog(bool confirmed)
        {
            if (confirmed)
            {
                if (CurrentOrderID != "")//如果订单不为空证明是 正在补录的订单
                {//重新修改订单状态并且付款
                    // An order that is already identified is being re-entered, so it keeps its own
                    // ID and is saved through SaveReenteredOrder. A new sale gets a time-based ID and is
                    // saved through SaveOrder.
                    ConsumeBalance cb = new ConsumeBalance(payableTotal - payableDeduction, isMemberless, MemInfo, CurrentOrderID);
                    cb.eventPayConfirm += new PayConfirmHandler(SaveReenteredOrder);
                    cb.ShowDialog(this);
                }
                else
                {//添加订单并且付款
                    if (isMemberless)
                    {
                        // A memberless sale drops the cash offset. With payableTotal 80 and
                        // cashOffset 5, a member is charged 75 while a walk-in customer is charged
                        // 80.
                        cashOffset = 0;
                    }
                    string CurOrderID = GetCurrentTimeText();

                    ConsumeBalance cb = new ConsumeBalance(listOrder, payableTotal - cashOffset, isMemberless, MemInfo, CurOrderID);
                    cb.eventPayConfirm += new PayConfirmHandler(SaveOrder);
                    cb.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 付款完成
        /// </summary>
        void SaveReenteredOrder(OrderPayType type, decimal needMoney, decimal discountMoney
            , decimal CashPayMoney, decimal MemPayMoney, decimal NcashPayMoney, decimal NPointPayMoney,
            decimal IntegralMoney, decimal OrderSrcMoney, decimal change,string orderCode)
        {
            #region 试用版订单数量限制
            // Trial licences refuse to save once the order log query returns LimitOrderNum rows or
            // more. WarmForm is shown and nothing is written.
            if ((int)JalviZo.OEM.License.SoftType == 0)//试用版限制
            {
                JalviZo.BLL.OrderLog blldd = new JalviZo.BLL.OrderLog();
                DataTable dd = blldd.GetList("").Tables[0];
                if (dd.Rows.Count >= INTConfig.LimitOrderNum)
                {
                    WarmForm waf = new WarmForm();
                    waf.ShowDialog();
                    return;
                }
            }
            #endregion

            // The code chosen in the payment dialog becomes the current order ID and is used for
            // every record built below.
            CurrentOrderID = orderCode;

            // The pipe-separated summary keeps a fixed field order: discount less deduction, cash,
            // member balance, the two N amounts, integral, source amount, change. With
            // discountMoney 30 and payableDeduction 10 the first field is 20. Anything that splits
            // this text depends on that order.
            amountSummary = (discountMoney - payableDeduction) + "|" + CashPayMoney + "|" + MemPayMoney
                + "|" + NcashPayMoney + "|" + NPointPayMoney + "|" + IntegralMoney + "|" + OrderSrcMoney + "|" + change;

            #region 返送积分计算
            // Points start as pointBase rounded down, so 99.8 gives 99.
            decimal pointMoney = Math.Floor(pointBase);//计算过直减后金额（原价）
            int pointnum = int.Parse(pointMoney.ToString());//从原价算积分

            // When the paid amount differs from payableTotal, a member is present and
            // Order_ChangeMoneyRePoint is on, points are recomputed as needMoney divided by the
            // card level's Point and rounded down. For example, 95 and 10 give 9. A Point of zero
            // gives no points.
            if (needMoney != payableTotal && MemInfo != null && JalviZo.FormUI.Class.INTConfig.Order_ChangeMoneyRePoint == true)
            {//如果整单积分不同原价 并且不是散客进
                if (MemInfo.CardLevel.Point != 0)
                    pointnum = MemInfo.CardLevel.Point != 0 ? int.Parse(Math.Floor(needMoney / MemInfo.CardLevel.Point).ToString()) : 0;//此处需判断! 被除数不能为0.
                else
                    pointnum = 0;
            }
            // Credit and EmptyBills payments earn no points unless Order_AllowNoMoneyPoint is set.
            // bonusPoints is zeroed on the field itself, not only for this call.
            if (type == OrderPayType.LendMoney || type == OrderPayType.EmptyBills)//如果是欠账
            {//根据配置文档来选择是否欠账送积分
                if (!INTConfig.Order_AllowNoMoneyPoint)
                {
                    pointnum = 0;
                    bonusPoints = 0;
                }
            }
            // The bonus is added after that check, so 9 points plus 5 bonus gives 14.
            pointnum += bonusPoints;
            #endregion
            List<ModelOrderDetail> listOrderdd = new List<ModelOrderDetail>();
            #region 记录备注信息有关会员信息
            string remarkName = "";
            if (MemInfo != null)
            {
                remarkName = "会员卡号" + MemInfo.CardID + " 会员姓名" + MemInfo.Name + "；";
            }
            else 
            {
                remarkName = "散客"+"；";
            }


            // Builds one detail row per listOrder line. Each line's staff list becomes commission
            // records priced from DiscountPrice and Number and tagged with the order code and
            // goods.
            foreach (ConsumeProductTempOrde temp in listOrder)
            {
                // The goods ID is joined into the filter text for the staff commission query.
                string strwhere = "Goods_guid = " + temp.GInfo.ID;

                DataTable dtStaff = bllCommission.GetStaffList(strwhere).Tables[0];

                List<ModelStaffMoney> listStaffMoney = new List<ModelStaffMoney>();
                foreach (TempOrderStaffMoneyInfo tosaff in temp.StaffList)
                {
                    ModelStaffMoney ModelStaffMoney = PublicMethod.GetModelStaffMoney(tosaff.StaffID, dtStaff, MemInfo, temp.DiscountPrice, 4, temp.Number);
                    ModelStaffMoney.OrderCode = orderCode;
                    ModelStaffMoney.GoodsID = temp.GInfo.ID;
                    ModelStaffMoney.GoodsName = temp.GInfo.Name;
                    ModelStaffMoney.Remark = remarkName + "消费商品名称：" 
                        + temp.GInfo.Name + "，消费金额：" + temp.DiscountPrice.ToString("0.00（已记录）") 
                        + "。此提成为单品提成";
                    listStaffMoney.Add(ModelStaffMoney);
                }
                // The final argument is true for any goods type other than Normal.
                ModelOrderDetail odd = new ModelOrderDetail(orderCode, temp.GInfo.ID, (int)temp.GInfo.GoodsType, temp.GInfo.GoodsCode, temp.GInfo.Name,
                    temp.GInfo.Price, temp.DiscountPrice, temp.Number, temp.GInfo.GoodsType != GoodType.Normal);
                odd.StaffMoneyList = listStaffMoney;
                listOrderdd.Add(odd);
            }
            #endregion

            OrderLog blld = new OrderLog();
            bool boolOrder;
            string strmsg;
            string sendmail;
            string singlemail;
            // Memberless orders are saved with no member ID, card, name, activity IDs or remark.
            // Member orders also record the comma-joined IDs of listActivity and the trimmed
            // remark text.
            if (isMemberless)//散客消费
            {
                savedOrder = new ModelOrderLog(orderCode, 0, 0, "", "", totalQuantity, listPriceTotal, needMoney,
                    amountSummary, pointnum, orderTime, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, type, "", "");
                boolOrder = blld.Add(savedOrder, listOrderdd);
                strmsg = ScrollNoticeMsg.分散客;
                sendmail = string.Format(INTConfig.SysLan["SaasWeb.Message.Consume_Single"].ToString(),
                                            savedOrder.OrderCode, savedOrder.DiscountMoney);
                singlemail = string.Format(INTConfig.SysLan["SaasWeb.Message.Consume_SingleAccount"].ToString(), savedOrder.DiscountMoney);
            }
            else
            {
                StringBuilder strWhereId = new StringBuilder();
                foreach (ModelActivityRule mRule in listActivity)
                {
                    // A comma is added before every ID except the first, so rules 3 and 7 give
                    // "3,7".
                    strWhereId.Append((strWhereId.Length == 0 ? "" : ",") + mRule.ID);
                }
                savedOrder = new ModelOrderLog(orderCode, 0, MemInfo.ID, MemInfo.CardID, MemInfo.Name, totalQuantity,
                    listPriceTotal, needMoney, amountSummary, pointnum, orderTime,
                    INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, type, strWhereId.ToString(), remarkTextBox.Text.Trim());//写积分
                //推荐积分
                int refererPoints = 0;//推荐会员积分默认为0
                ModelPointLog pointlog = null;
                // Referrer points are written only when the member has a referrer card and the
                // referrer percent setting is non-zero. With type 0 they come from the order's
                // DiscountMoney, otherwise from its GavePoint, divided by the setting and rounded
                // down, so 250 over 10 gives 25. The log entry takes its names and cards from
                // refererMemCard.
                if (MemInfo.RefererCard != null && MemInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
                {
                    if (INTConfig.Point_RefererOrderType == 0)//现金
                    {
                        refererPoints = int.Parse(Math.Floor(savedOrder.DiscountMoney / (decimal)INTConfig.Point_RefererOrderPercent).ToString());
                    }
                    else
                    {
                        refererPoints = int.Parse(Math.Floor(savedOrder.GavePoint / INTConfig.Point_RefererOrderPercent).ToString());
                    }
                    pointlog = new ModelPointLog(refererMemCard.RefererCard, refererMemCard.RefererName, refererPoints, PointLogType.RefererOrderPoint,
                        INTConfig.SysLan["SaasWeb.Message.RefererCard"].ToString() + refererPoints.ToString(), DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name,
                        orderCode, refererMemCard.CardID);
                }//写入推荐会员积分值
                boolOrder = blld.Add(savedOrder, listOrderdd, pointlog);
                strmsg = ScrollNoticeMsg.消费会员;
                sendmail = string.Format(INTConfig.SysLan["SaasWeb.Member_LastMessage"].ToString(),
                                        savedOrder.OrderCode, savedOrder.CardID, savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
                singlemail = string.Format(INTConfig.SysLan["SaasWeb.Member_SingleMessage"].ToString(),
                                        savedOrder.CardID, savedOrder.MemName, savedOrder.DiscountMoney, savedOrder.GavePoint, savedOrder.PayType.ToString());
            }
            // After a successful save, NPointPayMoney may go to the serial port, a system log
            // entry is written, and for a member the record is reloaded and its level updated. An
            // SMS follows when SMS is enabled and its box is checked.
            if (boolOrder)
            {
                if (INTConfig.G_PortBuad)
                {
                    PortBalance(NPointPayMoney.ToString(), INTConfig.G_Port, INTConfig.G_Buad, "");
                }
                BLL.SysLog blls = new BLL.SysLog();
                blls.Add(new ModelSysLog(INTConfig.CurrentMaster, strmsg, ManageType.Other, sendmail, DateTime.Now));
                if (!isMemberless)
                {
                    // The member is reloaded so that the level update and the SMS work from the
                    // stored values rather than the pre-sale copy.
                    MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);//更新会员信息
                    Program.UpdateMemberLevel(1, MemInfo);
                    if (INTConfig.EnableSMS && chkSendSms.Checked)
                    {
                        MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);//更新会员信息
                        SMSFunction.SendSmsToMem(1, MemInfo, 0, needMoney, 0, savedOrder.GavePoint, "");
                    }
                }

                // EmptyBills orders skip showing the member again after the save.
                if (type != OrderPayType.EmptyBills)
                {//空瓶不进入会员消费
                    ShowMemberAfterSave();
                }
                INTConfig.AutoClosingMessageBox.Show(JalviZo.FormUI.Class.INTConfig.SysLan["SaasWeb.Message.Member_BillPrintfLast"].ToString());//"会员消费订单打印中，请稍等！");
                // The payment labels, and the staff pickers when commission is enabled, are reset
                // for the next sale.
                lblPayableTotal.Text = "";
                lblPaidAmount.Text = "";
                lblChangeAmount.Text = "";
                lblDiscount.Text = "";
                lblPoints.Text = "";
                if (INTConfig.IsStaffCommission)
                { 
                      cmbStaffFirst.SelectedIndex = 0;
                      cmbStaffSecond.SelectedIndex = 0;
                      cmbStaffThird.SelectedIndex = 0;
                 }
                
                // The new empty listOrder and the empty CurrentOrderID send the next payment down
                // ShowPayDialog's new-order branch. savedOrder is also cleared.
                listOrder = new List<ConsumeProductTempOrde>();
                CurrentOrderID = "";
                savedOrder = null;//订单句柄用完应释放 以免控制器打印订单
                gridOrders.Rows.Clear();
                // The totals and the member are cleared only on a member sale when
                // Order_ComplededClearMem is set. Otherwise the keep-member box is unchecked and
                // its handler is called directly with null arguments.
                if (INTConfig.Order_ComplededClearMem && !isMemberless)//完成之后清空各项
                {
                    ClearTotals();
                    MemInfo = null;

                }
                else
                {
                    chkKeepMember.Checked = false;
                    cbKeepMemberInfo_CheckedChanged(null, null);
                }
                // When a completion callback is set, it runs and then the form closes.
                if (completionCallback != null)
                {
                    completionCallback();
                    this.Close();
                }
            }
            else
            {
                // On a failed save the error is shown and singlemail is logged instead of
                // sendmail. No state is reset, so the order stays on screen.
                MessageBox.Show(INTConfig.SysLan["SaasWeb.Message.Member_BillQueryError"].ToString(), INTConfig.SysLan["SaasWeb.Message.Member_Backdrop"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//金额与查询不符，请查询结账单,背景
                BLL.SysLog blls = new BLL.SysLog();//金额与查询不符，请查询结账单 ,背景
                blls.Add(new ModelSysLog(INTConfig.CurrentMaster, strmsg, ManageType.Other, singlemail, DateTime.Now));
            }
        }
    }
}
