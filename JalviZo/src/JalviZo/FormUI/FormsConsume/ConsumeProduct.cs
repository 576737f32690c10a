/*
 * Prices a point-of-sale basket and drives the screen around it. Each line in listOrder is walked
 * to build the list-price total, the payable total, the member points and the quantity. The grid
 * and the total labels are then refilled, and the promotion rules in listActivity are applied to
 * show extra rewards. The handlers change the basket or the customer (typed goods, member or
 * walk-in choice, grid edits, a restored open bill) and then call one of the three rebuild
 * methods. Those methods reset and recompute the shared total fields on every call. Staff combo
 * boxes mirror the selected line's StaffList, with bindingStaff stopping writes back while they
 * are being filled.
 */
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using JalviZo.Skin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;

namespace JalviZo.FormUI.FormsConsume
{
    public partial class ConsumeProduct : FormKeyShortcutSkin
    {
        //产品
        /// <summary>
        /// 一笔订单下的产品总价计算
        /// </summary>
        private void RebuildOrderRows(string selectBarCode)
        {
            // Each call rebuilds the grid and every total from listOrder alone, so everything is
            // cleared first; without the reset the totals would grow on every call.
            gridOrders.Rows.Clear();
            // Every branch below sets disCount before it is used, so this starting value never
            // reaches a line.
            decimal disCount = 1;
            listPriceTotal = 0;//交易金额
            payableTotal = 0;//实价交易金额
            pointBase = 0;//积分
            totalQuantity = 0;//交易份数
            // Evaluated once so that every line in one rebuild sees the same member-day answer.
            bool isMemDay = CheckIsMemDay();
            // Reassigned only under the same member condition that guards the member-price branch,
            // so when that branch reads it, it always holds the current line's rule.
            ModelGoodsDiscount modelDiscount = null;
            #region 遍历历史订单数据
            foreach (ConsumeProductTempOrde item in listOrder)
            {
                #region 计算折扣
                if (!isMemberless && MemInfo != null)
                {//非纯消费 且有会员信息
                    // The goods-and-level discount rule for this line; it may be null, which the
                    // checks below allow for.
                    modelDiscount = bllDisCount.GetModel(item.GInfo.ID, MemInfo.LevelID);
                    if (isMemDay)
                    {//会员日按照会员日折扣计算
                        // On a member day every line gets the configured member-day discount,
                        // whether or not it is the selected line.
                        disCount = JalviZo.FormUI.Class.INTConfig.SysMemDayDiscount;
                    }
                    else
                    {//当前行商品与当前选中行为一个商品
                        // The comparison ignores case. Only the line whose code matches
                        // selectBarCode gets its discount recomputed; RepriceAll calls this once
                        // per code so that every line is recomputed in turn.
                        if (string.Compare(item.GInfo.GoodsCode, selectBarCode, true) == 0)
                        {
                            // A type 1 rule supplies its own rate. The larger of the rate and the
                            // goods' MinPercent wins, so MinPercent acts as a floor: a rate of 0.7
                            // with a MinPercent of 0.8 gives 0.8.
                            if (modelDiscount != null && modelDiscount.DiscountType == 1)
                            {
                                disCount = item.GInfo.MinPercent < modelDiscount.Discount ? modelDiscount.Discount : item.GInfo.MinPercent;
                            }
                            else
                            {
                                // Without a type 1 rule the card level's Percent is used, with the
                                // same MinPercent floor.
                                disCount = item.GInfo.MinPercent < MemInfo.CardLevel.Percent ? MemInfo.CardLevel.Percent : item.GInfo.MinPercent;
                            }
                        }
                        else
                        {//当前行不是选中行 保持原来金额计算
                            // Lines other than the selected one keep the Discount stored on them
                            // by an earlier rebuild.
                            disCount = item.Discount;
                        }

                    }
                }
                else
                {//纯消费折扣为1
                    // With a walk-in customer, or no member chosen, every line goes back to list
                    // price; the 1 is written back to the line at the end of the loop.
                    disCount = 1;
                }
                #endregion 计算折扣

                // The list total always uses list price times number, whatever discount or member
                // price applies.
                listPriceTotal += item.GInfo.Price * item.Number;
                totalQuantity += item.Number;
                // UpdateDiscountMoney is set when the amount column was typed in the grid; such an
                // amount is kept as it stands and only added into the totals.
                if (!item.UpdateDiscountMoney)
                {
                    // Member price applies only when the setting is on, a member is chosen and it
                    // is not a member day; on a member day the member-day rate is used through the
                    // discount branch instead.
                    if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice
                        && !isMemberless && MemInfo != null
                        && !isMemDay)
                    {//会员价替换实收金额 会员日也替换实收金额
                        // A type 2 rule carries its own member price, which overrides the goods'
                        // MemPrice.
                        if (modelDiscount != null && modelDiscount.DiscountType == 2)
                        {
                            item.DiscountPrice = modelDiscount.MemPrice * item.Number * 1;
                        }
                        else
                        {
                            item.DiscountPrice = item.GInfo.MemPrice * item.Number * 1;
                        }

                        // The member price already includes any reduction, so the line shows and
                        // stores a discount of 1.
                        disCount = 1;
                    }
                    else
                    {
                        // For example, a price of 20, a number of 3 and a disCount of 0.8 give 48.
                        item.DiscountPrice =
                        item.GInfo.Price * item.Number * disCount;//实际金额
                    }
                }

                payableTotal += item.DiscountPrice;

                // Storing the rate lets later rebuilds keep it for lines that are not the selected
                // one.
                item.Discount = disCount;

                #region 计算会员积分
                if (!isMemberless && MemInfo != null)
                {
                    // IsPoint 0 gives fixed points per unit (Point 5 × Number 2 = 10). Any other
                    // value gives amount-based points: the line amount divided by the level's
                    // Point, for example 48 / 10 = 4.8. The fractions add up and are floored only
                    // when shown.
                    if (item.GInfo.IsPoint == 0)
                    {//计算积分              
                        pointBase += item.GInfo.Point == 0 ?
                            0 : item.GInfo.Point * item.Number;
                    }
                    else
                    {//积分为零直接跳过
                        // Skipping a level Point of 0 avoids dividing by zero.
                        if (MemInfo.CardLevel.Point == 0)
                        {
                            // A level Point of 0 gives the line no points.
                        }
                        else
                        {
                            pointBase += item.DiscountPrice / MemInfo.CardLevel.Point;
                        }
                    }
                }
                #endregion

                // Column order that the rest of the form depends on: 0 Guid, 1 CountID, 2 name, 3
                // price, 4 member price, 5 stock left (Normal goods only, otherwise 0), 6 number,
                // 7 points, 8 list amount, 9 discount, 10 paid amount, 11 goods code.
                gridOrders.Rows.Add(item.Guid, item.CountID.ToString(), item.GInfo.Name,
                    item.GInfo.Price.ToString(),
                    item.GInfo.MemPrice.ToString(), item.GInfo.GoodsType == GoodType.Normal ?
                            item.GInfo.Number - item.Number :
                            0, item.Number.ToString(),
                    item.GInfo.Point,
                    (item.GInfo.Price * item.Number).ToString(),
                    disCount, item.DiscountPrice.ToString(), item.GInfo.GoodsCode);
            }//遍历结束
            #endregion 遍历历史订单数据

            //抹零（舍去）
            if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 1)
            {
                // Rounding applies to the order total only, not to the line amounts. Type 1 drops
                // the fraction (48.7 becomes 48), type 2 rounds halves up (48.5 becomes 49), and
                // any other value keeps the decimals.
                payableTotal = Math.Floor(payableTotal);
            }
            else if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 2)
            {
                payableTotal = Math.Round(payableTotal, 0, MidpointRounding.AwayFromZero);
            }

            // lblPayableTotal gets the list total, lblChangeAmount the quantity, lblDiscount the
            // floored points and lblPaidAmount the amount due. A change to lblPaidAmount also
            // sends the amount to the customer display.
            lblPayableTotal.Text = listPriceTotal.ToString();//显示交易金额
            lblChangeAmount.Text = totalQuantity.ToString();//显示交易份数
            lblDiscount.Text = Math.Floor(pointBase).ToString();//获取积分
            lblPaidAmount.Text = payableTotal.ToString();//实际交易

            #region 满送活动
            // A walk-in sale shows no promotion rewards.
            if (isMemberless)
            {
                lblPoints.Text = "";
            }
            else
            {
                // If neither a member nor a walk-in customer is chosen, lblPoints keeps its
                // previous text.
                if (MemInfo != null)
                {
                    // The three reward totals are recomputed from zero on every rebuild.
                    activityPoints = 0;
                    bonusPoints = 0;
                    cashOffset = 0;

                    foreach (ModelActivityRule MAR in listActivity)
                    {
                        // The setting decides whether promotion thresholds are measured on the
                        // amount due after rounding or on the list total; the same basis is used
                        // for every rule.
                        decimal thresholdAmount = JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney ? payableTotal : listPriceTotal;//是否已折后金额计算门槛
                        // A rule applies only once its Reach is met, and the rewards of all rules
                        // that apply are added together.
                        if (thresholdAmount >= MAR.Reach)
                        {
                            switch (MAR.RuleType)
                            {
                                // Points rule. With IsDouble 1 the Gave amount is given for every
                                // whole Reach: 250 against a Reach of 100 is floor(2.5) = 2, so a
                                // Gave of 10 gives 20. Otherwise Gave is given once.
                                case 0:
                                    //积分
                                    activityPoints += MAR.IsDouble == 1 ?
                                        Math.Floor(thresholdAmount / MAR.Reach)
                                        * MAR.Gave : MAR.Gave;
                                    break;
                                // Gift-goods rule. The result is floored and turned into a whole
                                // count; for example, two multiples times a Gave of 1.5 gives 3.
                                case 1:
                                    //送商品
                                    bonusPoints += MAR.IsDouble == 1 ?
                                        int.Parse(Math.Floor(Math.Floor(thresholdAmount / MAR.Reach)
                                        * MAR.Gave).ToString())
                                        : int.Parse(Math.Floor(MAR.Gave).ToString());
                                    break;
                                // Any other RuleType adds to the voucher amount by the same
                                // once-or-per-multiple rule.
                                default:
                                    //送代金券
                                    cashOffset += MAR.IsDouble == 1 ?
                                        Math.Floor(thresholdAmount / MAR.Reach) * MAR.Gave :
                                        MAR.Gave;
                                    break;
                            }
                        }
                    }

                    // The reward text is rebuilt from scratch on every rebuild.
                    lblPoints.Text = "";

                    if (activityPoints != 0)
                    {
                        // The points part assigns rather than appends and starts with its own "|".
                        // Later parts add "|" only when the text is not empty, so points 20 with
                        // goods 3 read "|积分:20|产品:3". The "#0.##" format drops trailing zeros.
                        lblPoints.Text = "|积分:" + activityPoints.ToString("#0.##");
                    }
                    if (bonusPoints != 0)
                    {
                        lblPoints.Text += (lblPoints.Text != "" ?
                            "|" : "") + "产品:" + bonusPoints.ToString();
                    }

                    if (cashOffset != 0)
                    {
                        lblPoints.Text += (lblPoints.Text != "" ?
                            "|" : "") + "代金券:" + cashOffset.ToString("#0.##");
                    }
                }
            }
            #endregion 满送活动
            // Selects the last row and relies on the grid having at least one row. AddTypedGoods
            // always adds a line first, and RepriceAll returns on an empty basket.
            gridOrders.Rows[gridOrders.Rows.Count - 1].Selected = true;

            // Called directly, so the line summary and staff boxes update even when the selection
            // did not change; the handler ignores its arguments.
            gridOrders_SelectionChanged(null, null);
        }

        /// <summary>
        /// 一笔订单下的产品总价计算
        /// </summary>
        private void RebuildOrderRowsAndSelect(string newModifyGoodsTag)
        {
            // Rebuilds everything from listOrder, like RebuildOrderRows, but it keeps each line's
            // stored discount instead of recomputing it from the member rules, so a discount
            // edited in the grid survives.
            gridOrders.Rows.Clear();
            decimal disCount = 1;
            listPriceTotal = 0;//交易金额
            payableTotal = 0;//实价交易金额
            pointBase = 0;//积分
            totalQuantity = 0;//交易份数
            // Like the other rebuilds, it evaluates member day once for all lines.
            bool isMemDay = CheckIsMemDay();
            ModelGoodsDiscount modelDiscount = null;
            #region 遍历历史订单数据
            foreach (ConsumeProductTempOrde item in listOrder)
            {
                #region 折扣
                if (!isMemberless && MemInfo != null)
                {//非纯消费 且有会员信息
                    // The rule is still read here because the member-price branch below needs the
                    // line's type 2 price.
                    modelDiscount = bllDisCount.GetModel(item.GInfo.ID, MemInfo.LevelID);
                    if (isMemDay)
                    {//会员日按照会员日折扣计算
                        disCount = JalviZo.FormUI.Class.INTConfig.SysMemDayDiscount;
                    }
                    else
                    {
                        // Outside a member day the line keeps whatever Discount it holds, typed or
                        // computed earlier.
                        disCount = item.Discount;
                    }
                }
                else
                {
                    // Unlike RebuildOrderRows, a walk-in sale also keeps the stored Discount
                    // rather than being forced to 1.
                    disCount = item.Discount;
                }
                #endregion 折扣

                listPriceTotal += item.GInfo.Price * item.Number;
                totalQuantity += item.Number;
                if (!item.UpdateDiscountMoney)
                {
                    if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice
                        && !isMemberless && MemInfo != null
                        && !isMemDay)
                    {//会员价替换实收金额 会员日也替换实收金额
                        // A type 2 rule's member price takes precedence over the goods' MemPrice.
                        if (modelDiscount != null && modelDiscount.DiscountType == 2)
                        {
                            item.DiscountPrice = modelDiscount.MemPrice * item.Number;
                        }
                        else
                        {
                            item.DiscountPrice = item.GInfo.MemPrice * item.Number;
                        }

                        // The 1 is used only for the grid and for amount-based points; it is not
                        // written back to the line in this method.
                        disCount = 1;
                    }
                    else if (listActivity.Count != 0 && !JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney)
                    {
                        item.DiscountPrice = item.GInfo.Price * item.Number;
                    }
                    else
                    {
                        // On a member day this multiplies by the member-day rate rather than by
                        // the stored line discount.
                        item.DiscountPrice = item.GInfo.Price * item.Number * disCount;//实际金额
                    }
                }
                payableTotal += item.DiscountPrice;

                #region 计算会员积分
                if (!isMemberless && MemInfo != null)
                {
                    // With UpdatePoint set, the goods' Point is added once for the line, not
                    // multiplied by the number.
                    if (item.UpdatePoint)
                    {
                        //不计算积分
                        pointBase += item.GInfo.Point;
                    }
                    else
                    {
                        if (item.GInfo.IsPoint == 0)
                        {//计算积分              
                            pointBase += item.GInfo.Point == 0 ?
                                0 : item.GInfo.Point * item.Number;
                        }
                        else
                        {//积分为零直接跳过
                            // A level Point of 0 is skipped so that the division below never
                            // divides by zero.
                            if (MemInfo.CardLevel.Point == 0)
                            {
                                // A level Point of 0 gives the line no points.
                            }
                            else
                            {
                                pointBase += item.DiscountPrice / MemInfo.CardLevel.Point;
                            }
                        }
                    }
                }
                #endregion

                // Uses the same column layout as RebuildOrderRows.
                gridOrders.Rows.Add(item.Guid, item.CountID.ToString(), item.GInfo.Name,
                    item.GInfo.Price.ToString(),
                    item.GInfo.MemPrice.ToString(), item.GInfo.GoodsType == GoodType.Normal ?
                            item.GInfo.Number - item.Number :
                            0, item.Number.ToString(),
                    item.GInfo.Point,
                    (item.GInfo.Price * item.Number).ToString(),
                    disCount, item.DiscountPrice.ToString(), item.GInfo.GoodsCode);
            }//遍历结束
            #endregion 遍历历史订单数据

            //抹零（舍去）
            if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 1)
            {
                // Uses the same rounding rules as RebuildOrderRows: 1 drops the fraction, 2 rounds
                // halves up, and any other value keeps the decimals.
                payableTotal = Math.Floor(payableTotal);
            }
            else if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 2)
            {
                payableTotal = Math.Round(payableTotal, 0, MidpointRounding.AwayFromZero);
            }

            lblPayableTotal.Text = listPriceTotal.ToString();//显示交易金额
            lblChangeAmount.Text = totalQuantity.ToString();//显示交易份数
            lblDiscount.Text = Math.Floor(pointBase).ToString();//获取积分
            lblPaidAmount.Text = payableTotal.ToString();//实际交易

            #region 满送活动
            // As in RebuildOrderRows, a walk-in sale shows no rewards, and a sale with no customer
            // chosen keeps the old text.
            if (isMemberless)
            {
                lblPoints.Text = "";
            }
            else
            {
                if (MemInfo != null)
                {
                    activityPoints = 0;
                    bonusPoints = 0;
                    cashOffset = 0;

                    foreach (ModelActivityRule MAR in listActivity)
                    {
                        decimal thresholdAmount = JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney ? payableTotal : listPriceTotal;//是否已折后金额计算门槛
                        if (thresholdAmount >= MAR.Reach)
                        {
                            switch (MAR.RuleType)
                            {
                                case 0:
                                    //积分
                                    activityPoints += MAR.IsDouble == 1 ?
                                        Math.Floor(thresholdAmount / MAR.Reach)
                                        * MAR.Gave : MAR.Gave;
                                    break;
                                case 1:
                                    //送商品
                                    bonusPoints += MAR.IsDouble == 1 ?
                                        int.Parse(Math.Floor(Math.Floor(thresholdAmount / MAR.Reach)
                                        * MAR.Gave).ToString())
                                        : int.Parse(Math.Floor(MAR.Gave).ToString());
                                    break;
                                default:
                                    //送代金券
                                    cashOffset += MAR.IsDouble == 1 ?
                                        Math.Floor(thresholdAmount / MAR.Reach) * MAR.Gave :
                                        MAR.Gave;
                                    break;
                            }
                        }
                    }

                    // The reward text uses the same format as in RebuildOrderRows.
                    lblPoints.Text = "";

                    if (activityPoints != 0)
                    {
                        lblPoints.Text = "|积分:" + activityPoints.ToString("#0.##");
                    }
                    if (bonusPoints != 0)
                    {
                        lblPoints.Text += (lblPoints.Text != "" ?
                            "|" : "") + "产品:" + bonusPoints.ToString();
                    }

                    if (cashOffset != 0)
                    {
                        lblPoints.Text += (lblPoints.Text != "" ?
                            "|" : "") + "代金券:" + cashOffset.ToString("#0.##");
                    }
                }
            }
            #endregion 满送活动
            // The row is matched on the name in column 2, not on a code. The first match is
            // selected; with "" or no match this loop selects nothing.
            if (gridOrders.Rows.Count > 0)
            {
                for (int i = 0; i < gridOrders.Rows.Count; i++)
                {
                    if (gridOrders.Rows[i].Cells[2].Value.ToString() == newModifyGoodsTag)
                    {
                        gridOrders.Rows[i].Selected = true;
                        break;
                    }
                }
            }

            // Staff boxes are refreshed only when staff commission is on, the screen was not
            // opened for a card, and the grid has rows.
            if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission && this.CurrentCardID == "" && gridOrders.Rows.Count > 0)
            {
                // SelectedRows[0] assumes a row is selected at this point.
                BindSerachStaff(gridOrders.SelectedRows[0].Cells[0].Value.ToString());
            }
        }

        /// <summary>
        /// 一笔订单下的产品总价计算
        /// </summary>
        private void RebuildOrderRowsWithStaff(string selectBarCode, DataTable dtRecipeOrde, string recipeTag, int CurAdd, int LastAdd)
        {
            // Rebuilds like RebuildOrderRowsAndSelect. In addition, it attaches the staff bound to
            // a recipe to each line when CurAdd equals LastAdd.
            gridOrders.Rows.Clear();
            // Every branch sets disCount before it is used, so the starting 0 never reaches a
            // line.
            decimal disCount = 0;
            listPriceTotal = 0;//交易金额
            payableTotal = 0;//实价交易金额
            pointBase = 0;//积分
            totalQuantity = 0;//交易份数
            bool isMemDay = CheckIsMemDay();
            ModelGoodsDiscount modelDiscount = null;
            #region 遍历历史订单数据
            foreach (ConsumeProductTempOrde item in listOrder)
            {
                #region 折扣
                if (!isMemberless && MemInfo != null)
                {//非纯消费 且有会员信息
                    modelDiscount = bllDisCount.GetModel(item.GInfo.ID, MemInfo.LevelID);
                    if (isMemDay)
                    {//会员日按照会员日折扣计算
                        disCount = JalviZo.FormUI.Class.INTConfig.SysMemDayDiscount;
                    }
                    else
                    {
                        disCount = item.Discount;
                    }
                }
                else
                {//纯消费折扣为1
                    // A walk-in sale is priced at list price, as in RebuildOrderRows.
                    disCount = 1;
                }
                #endregion 折扣

                listPriceTotal += item.GInfo.Price * item.Number;
                totalQuantity += item.Number;
                if (!item.UpdateDiscountMoney)
                {
                    if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice
                        && !isMemberless && MemInfo != null
                        && !isMemDay)
                    {//会员价替换实收金额 会员日也替换实收金额
                        // As in the other rebuilds, a type 2 rule's member price overrides the
                        // goods' MemPrice.
                        if (modelDiscount != null && modelDiscount.DiscountType == 2)
                        {
                            item.DiscountPrice = modelDiscount.MemPrice * item.Number * 1;
                        }
                        else
                        {
                            item.DiscountPrice = item.GInfo.MemPrice * item.Number * 1;
                        }
                        disCount = 1;
                    }
                    else if (listActivity.Count != 0 && !JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney)
                    {
                        item.DiscountPrice = item.GInfo.Price * item.Number;
                    }
                    else
                    {
                        item.DiscountPrice =
                            item.GInfo.Price * item.Number * disCount;//实际金额
                    }
                }
                payableTotal += item.DiscountPrice;

                #region 计算会员积分
                if (!isMemberless && MemInfo != null)
                {
                    if (item.GInfo.IsPoint == 0)
                    {//计算积分              
                        pointBase += item.GInfo.Point == 0 ?
                            0 : item.GInfo.Point * item.Number;
                    }
                    else
                    {//积分为零直接跳过
                        if (MemInfo.CardLevel.Point == 0)
                        {
                            // A level Point of 0 gives the line no points.
                        }
                        else
                        {
                            // Amount-based points here come from the member price or list price
                            // times disCount, not from DiscountPrice, so a typed amount does not
                            // change them. For example, a MemPrice of 15, a Number of 2, a
                            // disCount of 1 and a level Point of 10 give 3.
                            if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice)
                            {
                                pointBase += item.GInfo.MemPrice * item.Number * disCount / MemInfo.CardLevel.Point;
                            }
                            else
                            {
                                pointBase += item.GInfo.Price * item.Number * disCount / MemInfo.CardLevel.Point;
                            }
                        }
                    }
                }
                #endregion

                // Uses the same column layout as the other rebuilds.
                gridOrders.Rows.Add(item.Guid, item.CountID.ToString(), item.GInfo.Name,
                    item.GInfo.Price.ToString(),
                    item.GInfo.MemPrice.ToString(), item.GInfo.GoodsType == GoodType.Normal ?
                            item.GInfo.Number - item.Number :
                            0, item.Number.ToString(),
                    item.GInfo.Point,
                    (item.GInfo.Price * item.Number).ToString(),
                    disCount, item.DiscountPrice.ToString(), item.GInfo.GoodsCode);

                // Staff are attached only when the two counters passed in are equal; otherwise
                // lines keep their current StaffList.
                if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission && CurAdd == LastAdd)
                {
                    int staffNo = 1;
                    TempOrderStaffMoneyInfo tempModel = null;
                    //查询配方绑定的员工
                    DataRow[] dwRows = tableRecipeDeatail.Select("recipetag=" + recipeTag + " and goodsid =" + item.GInfo.ID);
                    foreach (DataRow dw in dwRows)
                    {
                        // Only rows whose goodsid equals the line's goods become staff entries.
                        // int.Parse and decimal.Parse throw on non-numeric column text.
                        if (int.Parse(dw["goodsid"].ToString()) == item.GInfo.ID)
                        {
                            tempModel = new TempOrderStaffMoneyInfo(item.Guid, int.Parse(dw["staffID"].ToString()), dw["StaffName"].ToString(),
                            int.Parse(dw["scType"].ToString()), dw["countName"].ToString(),
                            0, decimal.Parse(dw["staffMoney"].ToString()), decimal.Parse(dw["scMoney"].ToString()));

                            staffMoneyList.Remove(tempModel);
                            // StaffNo counts 1, 2, 3 in row order; BindSerachStaff maps these
                            // numbers to the first, second and third staff box.
                            tempModel.StaffNo = staffNo;
                            staffMoneyList.Add(tempModel);
                            CurrentOrderDetail = item;
                            // The line takes staffMoneyList itself as its StaffList, not a copy.
                            CurrentOrderDetail.StaffList = staffMoneyList;
                            staffNo++;
                        }
                    }
                    // A fresh list is created for the next line, so lines do not share one staff
                    // list. This runs even when no rows matched.
                    staffMoneyList = new List<TempOrderStaffMoneyInfo>();
                }
            }//遍历结束
            #endregion 遍历历史订单数据

            //抹零（舍去）
            if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 1)
            {
                payableTotal = Math.Floor(payableTotal);
            }
            else if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 2)
            {
                payableTotal = Math.Round(payableTotal, 0, MidpointRounding.AwayFromZero);
            }

            lblPayableTotal.Text = listPriceTotal.ToString();//显示交易金额
            lblChangeAmount.Text = totalQuantity.ToString();//显示交易份数
            lblDiscount.Text = Math.Floor(pointBase).ToString();//获取积分
            lblPaidAmount.Text = payableTotal.ToString();//实际交易

            #region 满送活动
            if (isMemberless)
            {
                lblPoints.Text = "";
            }
            else
            {
                if (MemInfo != null)
                {
                    activityPoints = 0;
                    bonusPoints = 0;
                    cashOffset = 0;

                    foreach (ModelActivityRule MAR in listActivity)
                    {
                        decimal thresholdAmount = JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney ? payableTotal : listPriceTotal;//是否已折后金额计算门槛
                        if (thresholdAmount >= MAR.Reach)
                        {
                            switch (MAR.RuleType)
                            {
                                case 0:
                                    //积分
                                    activityPoints += MAR.IsDouble == 1 ?
                                        Math.Floor(thresholdAmount / MAR.Reach)
                                        * MAR.Gave : MAR.Gave;
                                    break;
                                case 1:
                                    //送商品
                                    bonusPoints += MAR.IsDouble == 1 ?
                                        int.Parse(Math.Floor(Math.Floor(thresholdAmount / MAR.Reach)
                                        * MAR.Gave).ToString())
                                        : int.Parse(Math.Floor(MAR.Gave).ToString());
                                    break;
                                default:
                                    //送代金券
                                    cashOffset += MAR.IsDouble == 1 ?
                                        Math.Floor(thresholdAmount / MAR.Reach) * MAR.Gave :
                                        MAR.Gave;
                                    break;
                            }
                        }
                    }

                    lblPoints.Text = "";

                    if (activityPoints != 0)
                    {
                        lblPoints.Text = "|积分:" + activityPoints.ToString("#0.##");
                    }
                    if (bonusPoints != 0)
                    {
                        lblPoints.Text += (lblPoints.Text != "" ?
                            "|" : "") + "产品:" + bonusPoints.ToString();
                    }

                    if (cashOffset != 0)
                    {
                        lblPoints.Text += (lblPoints.Text != "" ?
                            "|" : "") + "代金券:" + cashOffset.ToString("#0.##");
                    }
                }
            }
            #endregion 满送活动

            // The match is made against the name column, so selectBarCode must carry the goods
            // name.
            if (gridOrders.Rows.Count > 0)
            {
                for (int i = 0; i < gridOrders.Rows.Count; i++)
                {
                    if (gridOrders.Rows[i].Cells[2].Value.ToString() == selectBarCode)
                    {
                        gridOrders.Rows[i].Selected = true;
                        break;
                    }
                }
            }

            if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission)
            {
                // Refreshes the staff boxes from the row selected just above.
                BindSerachStaff(gridOrders.SelectedRows[0].Cells[0].Value.ToString());
            }
        }

        /// <summary>
        /// 根据GUID获取指定的实体对象
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private ConsumeProductTempOrde GetOrderByGUID(string guid)
        {
            // Returns the first line with this Guid, or null when the basket is null or has no
            // such line.
            if (listOrder == null)
            {
                return null;
            }

            // A linear search; Guids are compared with exact, case-sensitive string equality.
            foreach (ConsumeProductTempOrde item in listOrder)
            {
                if (item.Guid == guid)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 更新数量统计表
        /// </summary>
        private void UpdateCountInfo()
        {
            // The count record TCM is merged into listCount by CountID. An existing entry only
            // takes TCM's CurrentCount and the method stops.
            foreach (TempOrderCountInfo item in listCount)
            {
                if (TCM != null && item.CountID == TCM.CountID)
                {
                    item.CurrentCount = TCM.CurrentCount;
                    return;
                }
            }
            // With no matching entry, the TCM object itself is appended; a null TCM changes
            // nothing.
            if (TCM != null)
            {
                listCount.Add(TCM);
            }
        }

        /// <summary>
        /// 货品按产品代码查找临时订单
        /// </summary>
        /// <param name="goodsBarCode"></param>
        /// <returns></returns>
        private ConsumeProductTempOrde FindOrderByGoodsCode(string goodsBarCode)
        {
            // Returns null when the basket is null or no line has this code.
            if (listOrder == null)
            {
                return null;
            }

            foreach (ConsumeProductTempOrde item in listOrder)
            {
                // The comparison is exact and case-sensitive, unlike the case-insensitive match in
                // RebuildOrderRows.
                if (item.GInfo.GoodsCode == goodsBarCode)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 显示并滚动到现行产品
        /// </summary>
        /// <param name="line"></param>
        private void SelectOrderRow(ConsumeProductTempOrde line)
        {
            // Selects every row whose Guid matches the line, then moves the current cell to that
            // row's name column, which also scrolls it into view.
            foreach (DataGridViewRow dr in gridOrders.Rows)
            {
                if (dr.Cells[0].Value.ToString() == line.Guid)
                {
                    dr.Selected = true;
                    int index = gridOrders.SelectedRows[0].Cells[0].RowIndex;
                    gridOrders.CurrentCell = gridOrders[2, index];//定位编辑单元格
                    gridOrders.BeginEdit(true);
                }
            }
        }

        #region 商品选择操作 added as 20090715
        /// <summary>
        /// 获取选择商品
        /// added as 20090715
        /// </summary>
        /// <param name="GoodsID"></param>
        /// <returns></returns>
        private ConsumeProductTempOrde FindOrderById(int GoodsID)
        {
            // Returns the first line whose goods ID matches, or null when the basket is null or
            // has no such line.
            if (listOrder == null)
            {
                return null;
            }

            foreach (ConsumeProductTempOrde item in listOrder)
            {
                if (item.GInfo.ID == GoodsID)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 当前系统时间
        /// added as 20090715
        /// </summary>
        /// <returns></returns>
        private string GetCurrentTimeText()
        {
            // Uses local time on a 24-hour clock, with seconds.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion 商品选择操作 added as 20090715

        /// <summary>
        /// 清除金额栏
        /// </summary>
        private void ClearTotals()
        {
            // Resets only what the screen shows. The basket, the total fields and the customer are
            // left unchanged.
            lblSummaryCount.Text = "";
            lblSummaryTotal.Text = "";
            lblSummaryDiscount.Text = "";
            lblSummaryPaid.Text = "";
            lblSummaryPoints.Text = "";
            lblSummaryGift.Text = "";
            txtCashAmount.Text = "";
            txtCardAmount.Text = "";
            txtVoucherAmount.Text = "";
            txtOtherAmount.Text = "";
            lblChangeDue.Text = "";
            // Setting this label to "0.00" fires lblPaidAmount_TextChanged, which can send 0.00 to
            // the customer display.
            lblPayableTotal.Text = "0.00";
            lblPaidAmount.Text = "0.00";
            lblChangeAmount.Text = "0";
            lblDiscount.Text = "0";
            lblPoints.Text = "";
            remarkTextBox.Text = "";
            // Clears the record of the last goods typed, which AddTypedGoods sets.
            this.ChooseGoodsID = 0;
        }

        #region 窗体字段与辅助方法 (fields and helpers the four files use)
        /// <summary>
        /// 购物篮: the lines of the sale being made.
        /// </summary>
        private List<ConsumeProductTempOrde> listOrder = new List<ConsumeProductTempOrde>();
        /// <summary>
        /// 当前会员 (null: none or walk-in); refererMemCard is the member whose order rewards his referrer.
        /// </summary>
        private ModelMemCard MemInfo;
        private ModelMemCard refererMemCard;
        /// <summary>
        /// 散客消费: the sale is made to a walk-in customer.
        /// </summary>
        private bool isMemberless;
        /// <summary>
        /// Amount due: the sum of the line amounts, after the order rounding rule.
        /// </summary>
        private decimal payableTotal;
        /// <summary>
        /// Sum of list price times number over all lines.
        /// </summary>
        private decimal listPriceTotal;
        /// <summary>
        /// Points before flooring; only the floored value is shown.
        /// </summary>
        private decimal pointBase;
        /// <summary>
        /// Sum of the line numbers.
        /// </summary>
        private decimal totalQuantity;
        /// <summary>
        /// Voucher amount from the promotion rules, reset on every rebuild for a member.
        /// </summary>
        private decimal cashOffset;
        /// <summary>
        /// Points from the promotion rules, kept apart from pointBase.
        /// </summary>
        private decimal activityPoints;
        /// <summary>
        /// Taken off the payable total of an open bill and off the first MoneyInfo slot; nothing
        /// sets it, so it stays 0.
        /// </summary>
        private decimal payableDeduction;
        /// <summary>
        /// Gift goods count from the promotion rules.
        /// </summary>
        private int bonusPoints;
        private string amountSummary = "";
        /// <summary>
        /// 补录订单号: the open bill being settled ("" for a new sale).
        /// </summary>
        private string CurrentOrderID = "";
        /// <summary>
        /// Set by AddTypedGoods to the goods just typed and reset to 0 by ClearTotals.
        /// </summary>
        private int ChooseGoodsID;
        /// <summary>
        /// Promotion rules, loaded once when the screen loads.
        /// </summary>
        private List<ModelActivityRule> listActivity = new List<ModelActivityRule>();
        private DateTime? orderTime;
        private ModelOrderLog savedOrder;
        /// <summary>
        /// Count record that UpdateCountInfo merges into listCount.
        /// </summary>
        private TempOrderCountInfo TCM;
        private List<TempOrderCountInfo> listCount = new List<TempOrderCountInfo>();
        /// <summary>
        /// Scratch list that RebuildOrderRowsWithStaff hands to a line and then replaces.
        /// </summary>
        private List<TempOrderStaffMoneyInfo> staffMoneyList = new List<TempOrderStaffMoneyInfo>();
        private ConsumeProductTempOrde CurrentOrderDetail;
        /// <summary>
        /// Recipe-to-staff rows queried by RebuildOrderRowsWithStaff; the table starts empty.
        /// </summary>
        private DataTable tableRecipeDeatail = new DataTable();
        private ModelGoods selectedGoods;
        /// <summary>
        /// Cleared whenever a discount is typed in the grid.
        /// </summary>
        private bool isManualDiscount;
        /// <summary>
        /// Cleared whenever an amount is typed in the grid.
        /// </summary>
        private bool isManualRounding;
        private GoodsDiscount bllDisCount = new GoodsDiscount();
        private StaffCommission bllCommission = new StaffCommission();
        private OrderLog bllOrderLog = new OrderLog();
        /// <summary>
        /// Run (and the screen closed) after a settled open bill, when a caller set it.
        /// </summary>
        private InvokeChoose completionCallback;
        /// <summary>
        /// True while BindSerachStaff fills the boxes, so that their change events do not rewrite
        /// the line's staff.
        /// </summary>
        private bool bindingStaff;

        /// <summary>
        /// 会员卡号: the member list opens the screen for this card.
        /// </summary>
        public string CurrentCardID { get; set; } = "";

        /// <summary>
        /// 今天是否会员日: by the day of the month (type 0) or between the start and end times (type 1).
        /// </summary>
        private bool CheckIsMemDay()
        {
            // With member days switched off, nothing else is checked.
            if (!JalviZo.FormUI.Class.INTConfig.SysIsMemDay)
            {
                return false;
            }
            // Type 0 matches the day of the month every month; for example, a setting of 8 is true
            // on the 8th of each month.
            if (JalviZo.FormUI.Class.INTConfig.SysMemDayTimeType == 0)
            {
                return DateTime.Now.Day == JalviZo.FormUI.Class.INTConfig.SysMemDayMonthTime;
            }
            // Any other type compares the full date and time against the range, with both ends
            // included.
            return DateTime.Now >= JalviZo.FormUI.Class.INTConfig.SysMemDayStartTime && DateTime.Now <= JalviZo.FormUI.Class.INTConfig.SysMemDayEndTime;
        }

        /// <summary>
        /// 结账前检查: the basket has lines and a member or a walk-in customer is chosen.
        /// </summary>
        private bool AuthBoth()
        {
            // The basket is checked first, then the customer; each failure shows a message and
            // moves the focus to the box that needs input.
            if (listOrder == null || listOrder.Count == 0)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("请先录入消费的商品！");
                txtSummaryInput.Focus();
                return false;
            }
            // A sale needs either a member or the walk-in choice.
            if (!isMemberless && MemInfo == null)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("请先选择会员，或选择散客消费！");
                memberSearch.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 录入商品: the code typed in the input box adds its goods to the basket, or one more to its
        /// line, and the basket is priced again.
        /// </summary>
        private void AddTypedGoods(object sender, EventArgs e)
        {
            // Blank input is ignored without a message.
            string code = txtSummaryInput.Text.Trim();
            if (code == "")
            {
                return;
            }
            ModelGoods goods = new Goods().GetModelByCode(code);
            if (goods == null)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("没有找到编码为 " + code + " 的商品！");
                txtSummaryInput.SelectAll();
                return;
            }
            // An existing line is found by exact code match. A repeat scan adds one to that line's
            // number instead of adding a second line.
            ConsumeProductTempOrde line = FindOrderByGoodsCode(goods.GoodsCode);
            if (line == null)
            {
                line = new ConsumeProductTempOrde();
                line.GInfo = goods;
                line.Number = 1;
                // A new line starts at list price; RebuildOrderRows then sets its real discount
                // because its code is the selected one.
                line.Discount = 1;
                listOrder.Add(line);
            }
            else
            {
                line.Number++;
            }
            ChooseGoodsID = goods.ID;
            // Passing the code makes this line's discount the one recomputed from the member
            // rules.
            RebuildOrderRows(goods.GoodsCode);
            txtSummaryInput.Text = "";
            txtSummaryInput.Focus();
        }

        /// <summary>
        /// Prices every line again (after the member or walk-in choice changed).
        /// </summary>
        private void RepriceAll()
        {
            // Returning early matters: RebuildOrderRows selects the last row and needs at least
            // one.
            if (listOrder.Count == 0)
            {
                return;
            }
            // Each pass recomputes the discount of one code and keeps the others, so after all
            // passes every line follows the current customer. The cost grows with the square of
            // the lines: 3 lines mean 3 rebuilds and, for a member, 9 rule lookups.
            foreach (ConsumeProductTempOrde item in listOrder.ToArray())
            {
                RebuildOrderRows(item.GInfo.GoodsCode);
            }
        }

        /// <summary>
        /// Shows the member (or the walk-in choice) in the member box.
        /// </summary>
        private void ShowMemberInfo()
        {
            if (MemInfo == null)
            {
                // Without a member the first box reads 散客 for a walk-in sale and is empty
                // otherwise.
                lbMemberInfo1.Text = isMemberless ? "散客" : "";
                lbMemberInfo2.Text = "";
                lbMemberTypeName.Text = "";
                lbMemberBalance.Text = "";
                lbMemberMoney.Text = "";
                lbCashGiftName.Text = "";
                return;
            }
            lbMemberInfo1.Text = MemInfo.CardID;
            lbMemberInfo2.Text = MemInfo.Name;
            lbMemberTypeName.Text = MemInfo.CardLevel != null ? MemInfo.CardLevel.LevelName : "";
            lbMemberBalance.Text = MemInfo.Money.ToString("0.00");
            // This box shows the member's points, and the next one shows the level's Percent.
            lbMemberMoney.Text = MemInfo.Point.ToString();
            lbCashGiftName.Text = MemInfo.CardLevel != null ? MemInfo.CardLevel.Percent.ToString("0.##") : "";
        }

        /// <summary>
        /// 会员余额与积分: the order's save took the balance share off the member and added its points,
        /// and the member was read again after it; this forgets the saved order and shows the member once for it.
        /// </summary>
        private void ShowMemberAfterSave()
        {
            // Does nothing unless a saved order exists and had a member (a MemID of 0 means
            // walk-in).
            if (savedOrder == null || savedOrder.MemID == 0)
            {
                return;
            }
            // Clearing savedOrder makes this run once per save.
            savedOrder = null;
            if (MemInfo != null)
            {
                refererMemCard = MemInfo;
                ShowMemberInfo();
            }
        }

        /// <summary>
        /// 新开单: empties the basket and the totals for the next sale.
        /// </summary>
        private void ResetForNewSale()
        {
            // A new list replaces the old one rather than clearing it.
            listOrder = new List<ConsumeProductTempOrde>();
            listCount.Clear();
            TCM = null;
            gridOrders.Rows.Clear();
            // Only the totals and the basket are reset; the customer is kept for the next sale,
            // and CurrentOrderID is left to the caller.
            payableTotal = listPriceTotal = pointBase = totalQuantity = cashOffset = activityPoints = 0;
            bonusPoints = 0;
            ClearTotals();
            ShowMemberInfo();
        }

        /// <summary>
        /// Puts the cursor where the next sale starts: the card box, or the goods box once a customer is chosen.
        /// </summary>
        private void FocusSaleStart()
        {
            // Without a customer the cursor goes to the member box, because AuthBoth would refuse
            // the sale anyway.
            if (MemInfo == null && !isMemberless)
            {
                memberSearch.Focus();
            }
            else
            {
                txtSummaryInput.Focus();
            }
        }

        /// <summary>
        /// After an open bill was saved again: the screen goes back to a new sale.
        /// </summary>
        private void ResetAfterOpenBillSaved()
        {
            // Clearing the open-bill number first stops the next sale from being settled as that
            // bill.
            CurrentOrderID = "";
            ResetForNewSale();
            FocusSaleStart();
        }

        /// <summary>
        /// 退货数量: shows the goods and the number on the line before the number is edited.
        /// </summary>
        private void ShowGoodsAndNumber(int number)
        {
            // selectedGoods must be set. FormMessageManager_Tick rewrites lblDoSend every tick, so
            // this text lasts until the next tick.
            lblDoSend.Text = selectedGoods.Name + " × " + number;
        }

        /// <summary>
        /// 顾客显示屏: writes the amount to the customer display on the serial port (ESC Q A amount CR),
        /// with its caption on a line before it when one is given.
        /// </summary>
        private void PortBalance(string amount, string port, string baud, string text)
        {
            // Every failure, including a baud that does not parse and an open that fails, is only
            // logged; the sale carries on.
            try
            {
                using (System.IO.Ports.SerialPort serial = new System.IO.Ports.SerialPort(port, int.Parse(baud)))
                {
                    System.IO.Stream stream;
                    try
                    {
                        // If Open throws an IOException, the port name is opened as a file and
                        // written to instead.
                        serial.Open();
                        stream = serial.BaseStream;
                    }
                    catch (System.IO.IOException)
                    {
                        // Mono cannot set the modem lines of a pseudo-terminal; the device is written to directly.
                        stream = new System.IO.FileStream(port, System.IO.FileMode.Open, System.IO.FileAccess.Write);
                    }
                    using (stream)
                    {
                        // With no caption the bytes are ESC, "QA", the amount and a carriage
                        // return; for "48" that is ESC Q A 4 8 CR. The text is encoded with the
                        // port's Encoding.
                        byte[] bytes = serial.Encoding.GetBytes((text != "" ? text + "\r\n" : "") + "\x1bQA" + amount + "\r");
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error goes to the error log with the port name; no message is shown.
                JalviZo.Common.ErrorLog.Add("顾客显示屏", "无法写入串口 " + port + "：", ex.Message);
            }
        }

        /// <summary>
        /// Staff of the line shown in the three staff boxes.
        /// </summary>
        private void BindSerachStaff(string lineGuid)
        {
            // A null line (an unknown Guid) sets every box back to its first entry.
            ConsumeProductTempOrde line = GetOrderByGUID(lineGuid);
            // Set first so that the SelectedIndex changes below do not call SetLineStaff and
            // rewrite the line.
            bindingStaff = true;
            ComboBox[] boxes = new ComboBox[] { cmbStaffFirst, cmbStaffSecond, cmbStaffThird };
            for (int i = 0; i < boxes.Length; i++)
            {
                int index = 0;
                if (line != null)
                {
                    // Box i shows the staff whose StaffNo is i + 1. If several staff share a
                    // number, the last one in the list wins; with none, index 0 stays, which is
                    // the "（无）" entry added at load.
                    foreach (TempOrderStaffMoneyInfo staff in line.StaffList)
                    {
                        if (staff.StaffNo != i + 1) continue;
                        for (int k = 0; k < boxes[i].Items.Count; k++)
                        {
                            if (((StaffItem)boxes[i].Items[k]).ID == staff.StaffID) index = k;
                        }
                    }
                }
                // An empty box, as when staff commission is off, is left unchanged.
                if (boxes[i].Items.Count > 0) boxes[i].SelectedIndex = index;
            }
            bindingStaff = false;
        }

        /// <summary>
        /// Staff n of the selected line becomes the one chosen in its box (none: removed).
        /// </summary>
        private void SetLineStaff(ComboBox box, int staffNo)
        {
            // Ignores changes made while the boxes are being filled, and changes made with no line
            // selected.
            if (bindingStaff || gridOrders.SelectedRows.Count == 0 || box.SelectedItem == null)
            {
                return;
            }
            ConsumeProductTempOrde line = GetOrderByGUID(gridOrders.SelectedRows[0].Cells[0].Value.ToString());
            if (line == null)
            {
                return;
            }
            // Each staff number holds at most one entry: the old one is removed before the new one
            // is added.
            line.StaffList.RemoveAll(s => s.StaffNo == staffNo);
            StaffItem item = (StaffItem)box.SelectedItem;
            // The entry with ID 0 is "（无）", so choosing it leaves the slot empty. A new entry
            // starts with zero amounts.
            if (item.ID != 0)
            {
                TempOrderStaffMoneyInfo staff = new TempOrderStaffMoneyInfo(line.Guid, item.ID, item.Name, 0, "", 0, 0, 0);
                staff.StaffNo = staffNo;
                line.StaffList.Add(staff);
            }
        }

        private class StaffItem
        {
            public int ID;
            public string Name;
            /// <summary>
            /// The combo box shows the name because it displays ToString.
            /// </summary>
            public override string ToString() { return Name; }
        }

        /// <summary>
        /// Button states by the settings: credit sales and open bills only when allowed, with lines.
        /// </summary>
        private void SetButtons()
        {
            bool hasLines = listOrder != null && listOrder.Count > 0;
            lendButton.Enabled = JalviZo.FormUI.Class.INTConfig.Order_AllowNoMoney && hasLines;
            // The open-bill button is also enabled while an open bill is being settled, even when
            // empty bills are not allowed.
            payButton.Enabled = (JalviZo.FormUI.Class.INTConfig.Order_AllowEmptyBills || CurrentOrderID != "") && hasLines;
        }
        #endregion

        #region 设计器绑定的事件 (handlers the designer wires)
        private void ConsumeExpense_Load(object sender, EventArgs e)
        {
            // The promotion rules are read once here, so rules changed later take effect only when
            // the screen is opened again.
            listActivity = new ActivityRule().GetModelList("");
            grbStaff.Visible = JalviZo.FormUI.Class.INTConfig.IsStaffCommission;
            btnSelectWaiter.Visible = JalviZo.FormUI.Class.INTConfig.IsStaffCommission;
            if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission)
            {
                DataTable staff = bllCommission.GetStaff().Tables[0];
                foreach (ComboBox box in new ComboBox[] { cmbStaffFirst, cmbStaffSecond, cmbStaffThird })
                {
                    // "（无）" goes first in every box, so index 0 means no staff.
                    box.Items.Add(new StaffItem { ID = 0, Name = "（无）" });
                    foreach (DataRow row in staff.Rows)
                    {
                        box.Items.Add(new StaffItem { ID = Convert.ToInt32(row["ID"]), Name = row["StaffName"].ToString() });
                    }
                    // No line is selected yet, so this selection change leaves every line
                    // unchanged.
                    box.SelectedIndex = 0;
                }
            }
            chkSendSms.Visible = JalviZo.FormUI.Class.INTConfig.EnableSMS;
            chkSendSms.Checked = JalviZo.FormUI.Class.INTConfig.EnableSMS;
            ClearTotals();
            SetButtons();
            // When opened for a card, the member is looked up and handled as if selected in the
            // member box.
            if (!string.IsNullOrEmpty(CurrentCardID))
            {
                ModelMemCard member = new BLL.MemCard().NewGetModel(CurrentCardID);
                if (member != null)
                {
                    memberSearch.CardID = CurrentCardID;
                    incm_OrderNoOrCardNumShanKeXiaoFei_EventMemberSelected(member);
                }
            }
        }

        private void ConsumeExpense_Activated(object sender, EventArgs e)
        {
            FocusSaleStart();
        }

        /// <summary>
        /// Once a second: the button states and the state line follow the sale.
        /// </summary>
        private void FormMessageManager_Tick(object sender, EventArgs e)
        {
            // The button states are refreshed every tick, so they follow basket changes without
            // explicit calls.
            SetButtons();
            // Priority order: an open bill being settled, then the member, then walk-in, then a
            // prompt to choose.
            lblDoSend.Text = CurrentOrderID != "" ? "挂单结账：" + CurrentOrderID
                : MemInfo != null ? "会员：" + MemInfo.Name : isMemberless ? "散客消费" : "请选择会员或散客";
        }

        /// <summary>
        /// 选中会员: the member's full record (with the card level) becomes the customer and the basket is priced for him.
        /// </summary>
        private void incm_OrderNoOrCardNumShanKeXiaoFei_EventMemberSelected(ModelMemCard member)
        {
            // The member is read again by ID so that MemInfo has the full record with its card
            // level, which pricing reads.
            MemInfo = new BLL.MemCard().GetMemCardInfoByID(member.ID);
            refererMemCard = MemInfo;
            isMemberless = false;
            ShowMemberInfo();
            // Repricing applies the new member's discounts and member prices to lines already in
            // the basket.
            RepriceAll();
            txtSummaryInput.Focus();
        }

        /// <summary>
        /// 散客消费: a walk-in customer, at list price.
        /// </summary>
        private void incm_OrderNoOrCardNumShanKeXiaoFei_ShanKeSelected()
        {
            // Refused outright when the settings do not allow walk-in sales.
            if (!JalviZo.FormUI.Class.INTConfig.Order_AllowTravelerMem)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("系统设置不允许散客消费！");
                return;
            }
            MemInfo = null;
            refererMemCard = null;
            isMemberless = true;
            memberSearch.CardID = "";
            ShowMemberInfo();
            // RebuildOrderRows sets each line back to list price and writes the discount 1 onto
            // each line.
            RepriceAll();
            txtSummaryInput.Focus();
        }

        /// <summary>
        /// 查找会员: the card typed in the member box.
        /// </summary>
        private void btnSelectedMemberInfo_Click(object sender, EventArgs e)
        {
            // A blank card number is treated as not found, without a lookup.
            ModelMemCard member = memberSearch.CardID.Trim() == "" ? null : new BLL.MemCard().NewGetModel(memberSearch.CardID.Trim());
            if (member == null)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("请输入正确的会员卡号！");
                memberSearch.Focus();
                return;
            }
            incm_OrderNoOrCardNumShanKeXiaoFei_EventMemberSelected(member);
        }

        /// <summary>
        /// 保留会员: when unticked, the member box shows the customer as he now is (balance, points).
        /// </summary>
        private void cbKeepMemberInfo_CheckedChanged(object sender, EventArgs e)
        {
            // While the box is ticked, the member shown is left as it was.
            if (chkKeepMember.Checked)
            {
                return;
            }
            if (MemInfo != null)
            {
                // Reading the member again picks up the balance and points changed by saved
                // orders.
                MemInfo = new BLL.MemCard().GetMemCardInfoByID(MemInfo.ID);
                refererMemCard = MemInfo;
            }
            ShowMemberInfo();
        }

        private void llbMemberDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MemInfo == null)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("请先选择会员！");
                return;
            }
            // Shows the member's details in a plain dialog; nothing is changed.
            MessageBox.Show("卡号：" + MemInfo.CardID + "\r\n姓名：" + MemInfo.Name + "\r\n手机：" + MemInfo.Mobile
                + "\r\n级别：" + (MemInfo.CardLevel != null ? MemInfo.CardLevel.LevelName : "")
                + "\r\n余额：" + MemInfo.Money.ToString("0.00") + "\r\n积分：" + MemInfo.Point
                + "\r\n推荐人：" + MemInfo.RefererName, "会员详情", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSelectWaiter_Click(object sender, EventArgs e)
        {
            if (gridOrders.SelectedRows.Count == 0)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("请先选择商品行！");
                return;
            }
            // Opens the first staff box for the selected line; choosing from it goes through
            // SetLineStaff.
            cmbStaffFirst.Focus();
            cmbStaffFirst.DroppedDown = true;
        }

        private void cmbStaffFirst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first box is staff number 1.
            SetLineStaff(cmbStaffFirst, 1);
        }

        private void cmbStaffSecond_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second box is staff number 2.
            SetLineStaff(cmbStaffSecond, 2);
        }

        private void cmbStaffThird_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The third box is staff number 3.
            SetLineStaff(cmbStaffThird, 3);
        }

        /// <summary>
        /// The amount due goes to the customer display as it changes.
        /// </summary>
        private void lblPaidAmount_TextChanged(object sender, EventArgs e)
        {
            decimal amount;
            // Only amounts that parse as decimals are sent, and only when the display setting is
            // on.
            if (JalviZo.FormUI.Class.INTConfig.G_PortBuad && decimal.TryParse(lblPaidAmount.Text, out amount))
            {
                PortBalance(lblPaidAmount.Text, JalviZo.FormUI.Class.INTConfig.G_Port, JalviZo.FormUI.Class.INTConfig.G_Buad, "");
            }
        }

        /// <summary>
        /// The selected line in the line box (and its staff).
        /// </summary>
        private void gridOrders_SelectionChanged(object sender, EventArgs e)
        {
            if (gridOrders.SelectedRows.Count == 0)
            {
                return;
            }
            ConsumeProductTempOrde line = GetOrderByGUID(gridOrders.SelectedRows[0].Cells[0].Value.ToString());
            if (line == null)
            {
                return;
            }
            // Shows the selected line's list amount, discount, points per unit and amount paid.
            lblSummaryTotal.Text = (line.GInfo.Price * line.Number).ToString("0.00");
            lblSummaryDiscount.Text = line.Discount.ToString("0.##");
            lblSummaryPoints.Text = line.GInfo.Point.ToString("0.##");
            lblSummaryPaid.Text = line.DiscountPrice.ToString("0.00");
            if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission)
            {
                BindSerachStaff(line.Guid);
            }
        }

        private void dgvConsume_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Refreshes the summary even when the click does not change the selection.
                gridOrders_SelectionChanged(null, null);
            }
        }

        /// <summary>
        /// Double-click a line: its number is edited.
        /// </summary>
        private void dgvConsume_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 6 is the number.
            gridOrders.CurrentCell = gridOrders[6, e.RowIndex];
            gridOrders.BeginEdit(true);
        }

        /// <summary>
        /// Right-click a line: the line menu.
        /// </summary>
        private void dgvConsume_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0)
            {
                return;
            }
            // The row under the mouse is selected first, so the menu acts on that line.
            gridOrders.Rows[e.RowIndex].Selected = true;
            contextMenuStripGridView.Show(Cursor.Position);
        }

        /// <summary>
        /// Only price, number, discount and amount are edited in the grid.
        /// </summary>
        private void dgvConsume_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Allows editing of column 3 (price), 6 (number), 9 (discount) and 10 (amount) only.
            if (e.ColumnIndex != 3 && e.ColumnIndex != 6 && e.ColumnIndex != 9 && e.ColumnIndex != 10)
            {
                e.Cancel = true;
            }
        }

        private void dgvConsume_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            if (box != null)
            {
                // The grid reuses its editing TextBox, so the handler is removed before it is
                // added to keep only one attached.
                box.KeyPress -= new KeyPressEventHandler(TestNumber);
                box.KeyPress += new KeyPressEventHandler(TestNumber);
            }
        }

        /// <summary>
        /// An edited price, number, discount or amount goes onto its line and the basket is priced again.
        /// </summary>
        private void dgvConsume_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = gridOrders.Rows[e.RowIndex];
            ConsumeProductTempOrde line = GetOrderByGUID(row.Cells[0].Value.ToString());
            object cell = row.Cells[e.ColumnIndex].Value;
            decimal value;
            // Text that does not parse, and any negative value, is ignored; the basket is still
            // repriced below.
            if (line != null && cell != null && decimal.TryParse(cell.ToString(), out value) && value >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 3:
                        // This changes the price on the line's goods object, which the rebuild
                        // reads for both the list and the paid amounts.
                        line.GInfo.Price = value;
                        break;
                    case 6:
                        // The number is truncated (2.7 becomes 2), and values below 1 leave it
                        // unchanged.
                        if ((int)value >= 1) line.Number = (int)value;
                        break;
                    case 9:
                        line.Discount = value;
                        // A typed discount replaces a typed amount, so the rebuild works out the
                        // amount from the discount again.
                        line.UpdateDiscountMoney = false;
                        isManualDiscount = false;
                        break;
                    case 10:
                        line.DiscountPrice = value;
                        // A typed amount is kept through later rebuilds until a discount is typed
                        // on the line.
                        line.UpdateDiscountMoney = true;
                        isManualRounding = false;
                        break;
                }
            }
            // The grid cannot be rebuilt inside its own edit event.
            BeginInvoke(new InvokeChoose(delegate { RebuildOrderRowsAndSelect(line != null ? line.GInfo.Name : ""); }));
        }

        /// <summary>
        /// Digits, one point and editing keys only.
        /// </summary>
        private void TestNumber(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace pass through; letters and other symbols are
            // dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 挂单查询: open bills of the card (or order number digits) typed.
        /// </summary>
        private void btnSearchTimeHistory_Click(object sender, EventArgs e)
        {
            string key = txtSearchTimeHistory.Text.Trim();
            treeViewTimeHistory.Nodes.Clear();
            // All open bills are loaded and filtered here, not in the query.
            DataTable bills = bllOrderLog.GetList("PayType=" + (int)OrderPayType.EmptyBills).Tables[0];
            foreach (DataRow row in bills.Rows)
            {
                string code = row["OrderCode"].ToString();
                string card = row["CardID"].ToString();
                // A blank key lists every bill. Otherwise a bill matches on an exact card number,
                // or when its order code, with "-", ":" and spaces removed, contains the key, so
                // separators need not be typed.
                if (key != "" && card != key && !code.Replace("-", "").Replace(":", "").Replace(" ", "").Contains(key))
                {
                    continue;
                }
                TreeNode node = new TreeNode(code + "  " + (card == "" ? "散客" : card + " " + row["MemName"]) + "  " + Convert.ToDecimal(row["DiscountMoney"]).ToString("0.00"));
                // The order code stored in Tag is what the double-click handler uses to find the
                // bill again.
                node.Tag = code;
                treeViewTimeHistory.Nodes.Add(node);
            }
        }

        private void txtSearchTimeHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearchTimeHistory_Click(sender, e);
            }
        }

        /// <summary>
        /// 补录: the open bill double-clicked comes back into the basket, to be settled under its own number.
        /// </summary>
        private void treeViewTimeHistory_DoubleClick(object sender, EventArgs e)
        {
            if (treeViewTimeHistory.SelectedNode == null || listOrder == null)
            {
                return;
            }
            // Restoring is refused while the basket has lines, so a bill is never merged into a
            // sale in progress.
            if (listOrder.Count != 0)
            {
                JalviZo.FormUI.Class.INTConfig.AutoClosingMessageBox.Show("请先结算当前的商品！");
                return;
            }
            string code = treeViewTimeHistory.SelectedNode.Tag.ToString();
            DataTable bills = bllOrderLog.GetList("PayType=" + (int)OrderPayType.EmptyBills).Tables[0];
            foreach (DataRow row in bills.Rows)
            {
                if (row["OrderCode"].ToString() != code) continue;
                int memID = Convert.ToInt32(row["MemID"]);
                // A MemID of 0 restores the bill as a walk-in sale.
                MemInfo = memID == 0 ? null : new BLL.MemCard().GetMemCardInfoByID(memID);
                refererMemCard = MemInfo;
                isMemberless = MemInfo == null;
                remarkTextBox.Text = row["Remark"].ToString();
            }
            foreach (DataRow row in bllOrderLog.GetDetailList(code).Tables[0].Rows)
            {
                ModelGoods goods = new Goods().GetModel(Convert.ToInt32(row["GoodsID"]));
                // Detail rows whose goods no longer exist are skipped.
                if (goods == null) continue;
                ConsumeProductTempOrde line = new ConsumeProductTempOrde();
                line.GInfo = goods;
                line.Number = Convert.ToInt32(row["Number"]);
                // The bill's saved discount goes onto the line, and RebuildOrderRowsAndSelect
                // keeps it.
                line.Discount = Convert.ToDecimal(row["Discount"]);
                listOrder.Add(line);
            }
            // Setting the bill number makes the next save settle this bill, and it enables the pay
            // button through SetButtons.
            CurrentOrderID = code;
            ShowMemberInfo();
            if (listOrder.Count > 0)
            {
                // Passing "" matches no row name, so the rebuild's own loop selects no line.
                RebuildOrderRowsAndSelect("");
            }
        }
        #endregion
    }
}
