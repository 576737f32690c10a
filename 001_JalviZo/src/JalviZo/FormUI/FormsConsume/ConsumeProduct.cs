using JalviZo.BLL;
using JalviZo.BLLMember;
using JalviZo.BLLTable;
using JalviZo.Comm;
using JalviZo.Comm.Thermal;
using JalviZo.Comm.Voice;
using JalviZo.Config;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsHumanResources;
using JalviZo.FormUI.FormsMerchandise;
using JalviZo.FormUI.FormsMerchandise.FormsStockManage;
using JalviZo.FormUI.FormsSet;
using JalviZo.FormUI.FormsSystem;
using JalviZo.Kitchen;
using JalviZo.Model;
using JalviZo.Skin;
using JalviZo.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NickLee.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZhiLuoKey;
using System.Management;
using INT.EM.Doc;
using RecipeXML;
using OpenProtocol;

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
            // The grid and the running totals are rebuilt from listOrder on every call, so the
            // fields are zeroed first; otherwise totals from the previous rebuild would be added
            // again.
            gridOrders.Rows.Clear();
            decimal disCount = 1;
            // Despite its name, discountAmount holds the total at list price (Price × Number),
            // before any discount.
            discountAmount = 0;//交易金额
            payableTotal = 0;//实价交易金额
            pointBase = 0;//积分
            // Despite its name, originalMoney holds the total quantity of all lines, not an
            // amount.
            originalMoney = 0;//交易份数
            // The member-day check runs once per rebuild, so every line in this pass uses the same
            // member-day state.
            bool isMemDay = CheckIsMemDay();
            ModelGoodsDiscount modelDiscount = null;
            #region 遍历历史订单数据
            foreach (ConsumeProductTempOrde item in listOrder)
            {
                #region 计算折扣
                if (!isMemberless && MemInfo != null)
                {//非纯消费 且有会员信息
                    // The per-goods discount rule is read for each line. When there is no member,
                    // this branch never runs and modelDiscount stays null for the whole loop,
                    // because isMemberless and MemInfo do not change inside it.
                    modelDiscount = bllDisCount.GetModel(item.GInfo.ID, MemInfo.LevelID);
                    if (isMemDay)
                    {//会员日按照会员日折扣计算
                        disCount = JalviZo.FormUI.Class.INTConfig.SysMemDayDiscount;
                    }
                    else
                    {//当前行商品与当前选中行为一个商品
                        // Only the line whose goods code matches selectBarCode gets its discount
                        // recomputed. The match ignores case. Every other line keeps the rate
                        // stored on it by an earlier rebuild.
                        if (string.Compare(item.GInfo.GoodsCode, selectBarCode, true) == 0)
                        {
                            if (modelDiscount != null && modelDiscount.DiscountType == 1)
                            {
                                // The larger of the goods' MinPercent and the rule's rate is used,
                                // so MinPercent acts as a floor. For example, MinPercent 0.8 and a
                                // rule of 0.7 give 0.8.
                                disCount = item.GInfo.MinPercent < modelDiscount.Discount ? modelDiscount.Discount : item.GInfo.MinPercent;
                            }
                            else
                            {
                                // The same floor applies against the card level's rate when no
                                // type-1 rule exists for this goods and level.
                                disCount = item.GInfo.MinPercent < MemInfo.CardLevel.Percent ? MemInfo.CardLevel.Percent : item.GInfo.MinPercent;
                            }
                        }
                        else
                        {//当前行不是选中行 保持原来金额计算
                            disCount = item.Discount;
                        }

                    }
                }
                else
                {//纯消费折扣为1
                    disCount = 1;
                }
                #endregion 计算折扣

                discountAmount += item.GInfo.Price * item.Number;
                originalMoney += item.Number;
                // When UpdateDiscountMoney is set, the stored DiscountPrice is kept as it is. It
                // still counts toward payableTotal and, below, toward points.
                if (!item.UpdateDiscountMoney)
                {
                    if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice
                        && !isMemberless && MemInfo != null
                        && !isMemDay)
                    {//会员价替换实收金额 会员日也替换实收金额
                        // A type-2 rule supplies its own member price, which replaces the goods'
                        // member price.
                        if (modelDiscount != null && modelDiscount.DiscountType == 2)
                        {
                            item.DiscountPrice = modelDiscount.MemPrice * item.Number * 1;
                        }
                        else
                        {
                            item.DiscountPrice = item.GInfo.MemPrice * item.Number * 1;
                        }

                        // The member price already replaces the amount, so the shown rate is reset
                        // to 1 to keep the row from implying a second discount.
                        disCount = 1;
                    }
                    else
                    {
                        item.DiscountPrice =
                        item.GInfo.Price * item.Number * disCount;//实际金额
                    }
                }

                // payableTotal always sums DiscountPrice, whether the price was computed here or
                // entered by hand earlier.
                payableTotal += item.DiscountPrice;

                // The rate is written back to the line, so later rebuilds that do not select this
                // line reuse it.
                item.Discount = disCount;

                #region 计算会员积分
                if (!isMemberless && MemInfo != null)
                {
                    // When IsPoint is 0, points are fixed per unit (Point × Number). Otherwise
                    // they depend on the amount: DiscountPrice / the card level's Point. For
                    // example, 50 / 10 = 5 points.
                    if (item.GInfo.IsPoint == 0)
                    {//计算积分              
                        pointBase += item.GInfo.Point == 0 ?
                            0 : item.GInfo.Point * item.Number;
                    }
                    else
                    {//积分为零直接跳过
                        if (MemInfo.CardLevel.Point == 0)
                        {
                            pointBase = pointBase;
                        }
                        else
                        {
                            pointBase += item.DiscountPrice / MemInfo.CardLevel.Point;
                        }
                    }
                }
                #endregion

                // The stock column shows the stock left after this line (goods Number minus line
                // Number), and only for GoodsType 0. Other types show 0.
                gridOrders.Rows.Add(item.Guid, item.CountID.ToString(), item.GInfo.Name,
                    item.GInfo.Price.ToString(),
                    item.GInfo.MemPrice.ToString(), item.GInfo.GoodsType == 0 ?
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
                // Mode 1 drops the fraction (12.9 becomes 12). Mode 2 rounds half away from zero
                // (12.5 becomes 13). Any other value leaves the total as it is. Only the payable
                // total is rounded. Points were already taken from the unrounded line amounts.
                payableTotal = Math.Floor(payableTotal);
            }
            else if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 2)
            {
                payableTotal = Math.Round(payableTotal, 0, MidpointRounding.AwayFromZero);
            }

            lblPayableTotal.Text = discountAmount.ToString();//显示交易金额
            lblChangeAmount.Text = originalMoney.ToString();//显示交易份数
            // Points are floored only for display, so pointBase keeps its fraction.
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
                        // One threshold amount is shared by every rule: either the discounted
                        // payable total or the list-price total, depending on
                        // Activity_DiscountMoney.
                        decimal moneyTemp = JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney ? payableTotal : discountAmount;//是否已折后金额计算门槛
                        // Rules are not exclusive. Every rule whose Reach is met adds to the
                        // totals.
                        if (moneyTemp >= MAR.Reach)
                        {
                            switch (MAR.RuleType)
                            {
                                // When IsDouble is 1, the gift repeats for each full multiple of
                                // Reach. For example, 250 against Reach 100 with Gave 10 gives
                                // Floor(2.5) × 10 = 20. Reach must be non-zero for this division.
                                case 0:
                                    //积分
                                    activityPoints += MAR.IsDouble == 1 ?
                                        Math.Floor(moneyTemp / MAR.Reach)
                                        * MAR.Gave : MAR.Gave;
                                    break;
                                case 1:
                                    //送商品
                                    bonusPoints += MAR.IsDouble == 1 ?
                                        int.Parse(Math.Floor(Math.Floor(moneyTemp / MAR.Reach)
                                        * MAR.Gave).ToString())
                                        : int.Parse(Math.Floor(MAR.Gave).ToString());
                                    break;
                                default:
                                    //送代金券
                                    cashOffset += MAR.IsDouble == 1 ?
                                        Math.Floor(moneyTemp / MAR.Reach) * MAR.Gave :
                                        MAR.Gave;
                                    break;
                            }
                        }
                    }

                    // The label is cleared before appending, so rules from a previous rebuild do
                    // not linger.
                    lblPoints.Text = "";

                    if (activityPoints != 0)
                    {
                        // The points part starts with a separator. The later parts add a separator
                        // only when the label already has text.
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
            gridOrders.Rows[gridOrders.Rows.Count - 1].Selected = true;

            // The selection handler is called directly with null arguments, so it must not depend
            // on its sender or event args.
            gridOrders_SelectionChanged(null, null);
        }

        /// <summary>
        /// 一笔订单下的产品总价计算
        /// </summary>
        private void RebuildOrderRowsAndSelect(string newModifyGoodsTag)
        {
            // This variant never recomputes a discount from the rules. Lines keep their stored
            // rate, except on member day.
            gridOrders.Rows.Clear();
            decimal disCount = 1;
            discountAmount = 0;//交易金额
            payableTotal = 0;//实价交易金额
            pointBase = 0;//积分
            originalMoney = 0;//交易份数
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
                {
                    // Without a member, the stored rate is kept here. In the other rebuild paths,
                    // the rate is forced to 1.
                    disCount = item.Discount;
                }
                #endregion 折扣

                discountAmount += item.GInfo.Price * item.Number;
                originalMoney += item.Number;
                if (!item.UpdateDiscountMoney)
                {
                    if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice
                        && !isMemberless && MemInfo != null
                        && !isMemDay)
                    {//会员价替换实收金额 会员日也替换实收金额
                        if (modelDiscount != null && modelDiscount.DiscountType == 2)
                        {
                            item.DiscountPrice = modelDiscount.MemPrice * item.Number;
                        }
                        else
                        {
                            item.DiscountPrice = item.GInfo.MemPrice * item.Number;
                        }

                        disCount = 1;
                    }
                    else if (listActivity.Count != 0 && !JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney)
                    {
                        item.DiscountPrice = item.GInfo.Price * item.Number;
                    }
                    else
                    {
                        item.DiscountPrice = item.GInfo.Price * item.Number * disCount;//实际金额
                    }
                }
                payableTotal += item.DiscountPrice;

                #region 计算会员积分
                if (!isMemberless && MemInfo != null)
                {
                    // With UpdatePoint set, the goods' Point value is added once, not multiplied
                    // by quantity.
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
                            if (MemInfo.CardLevel.Point == 0)
                            {
                                pointBase = pointBase;
                            }
                            else
                            {
                                pointBase += item.DiscountPrice / MemInfo.CardLevel.Point;
                            }
                        }
                    }
                }
                #endregion

                gridOrders.Rows.Add(item.Guid, item.CountID.ToString(), item.GInfo.Name,
                    item.GInfo.Price.ToString(),
                    item.GInfo.MemPrice.ToString(), item.GInfo.GoodsType == 0 ?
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
                payableTotal = Math.Floor(payableTotal);
            }
            else if (JalviZo.FormUI.Class.INTConfig.Order_DecimalType == 2)
            {
                payableTotal = Math.Round(payableTotal, 0, MidpointRounding.AwayFromZero);
            }

            lblPayableTotal.Text = discountAmount.ToString();//显示交易金额
            lblChangeAmount.Text = originalMoney.ToString();//显示交易份数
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
                        decimal moneyTemp = JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney ? payableTotal : discountAmount;//是否已折后金额计算门槛
                        if (moneyTemp >= MAR.Reach)
                        {
                            switch (MAR.RuleType)
                            {
                                case 0:
                                    //积分
                                    activityPoints += MAR.IsDouble == 1 ?
                                        Math.Floor(moneyTemp / MAR.Reach)
                                        * MAR.Gave : MAR.Gave;
                                    break;
                                case 1:
                                    //送商品
                                    bonusPoints += MAR.IsDouble == 1 ?
                                        int.Parse(Math.Floor(Math.Floor(moneyTemp / MAR.Reach)
                                        * MAR.Gave).ToString())
                                        : int.Parse(Math.Floor(MAR.Gave).ToString());
                                    break;
                                default:
                                    //送代金券
                                    cashOffset += MAR.IsDouble == 1 ?
                                        Math.Floor(moneyTemp / MAR.Reach) * MAR.Gave :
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
            if (gridOrders.Rows.Count > 0)
            {
                for (int i = 0; i < gridOrders.Rows.Count; i++)
                {
                    // Column 2 holds the goods name, so newModifyGoodsTag is compared against
                    // names. Only the first match is selected.
                    if (gridOrders.Rows[i].Cells[2].Value.ToString() == newModifyGoodsTag)
                    {
                        gridOrders.Rows[i].Selected = true;
                        break;
                    }
                }
            }

            // Staff binding reads the first selected row's key from column 0. It runs only when no
            // card ID is set and the grid has rows.
            if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission && this.CurrentCardID == "" && gridOrders.Rows.Count > 0)
            {
                BindSerachStaff(gridOrders.SelectedRows[0].Cells[0].Value.ToString());
            }
        }

        /// <summary>
        /// 一笔订单下的产品总价计算
        /// </summary>
        private void RebuildOrderRowsWithStaff(string selectBarCode, DataTable dtRecipeOrde, string recipeTag, int CurAdd, int LastAdd)
        {
            gridOrders.Rows.Clear();
            // The rate starts at 0, but every branch below assigns it before it is used.
            decimal disCount = 0;
            discountAmount = 0;//交易金额
            payableTotal = 0;//实价交易金额
            pointBase = 0;//积分
            originalMoney = 0;//交易份数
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
                    disCount = 1;
                }
                #endregion 折扣

                discountAmount += item.GInfo.Price * item.Number;
                originalMoney += item.Number;
                if (!item.UpdateDiscountMoney)
                {
                    if (JalviZo.FormUI.Class.INTConfig.SysIsMemPrice
                        && !isMemberless && MemInfo != null
                        && !isMemDay)
                    {//会员价替换实收金额 会员日也替换实收金额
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
                            pointBase = pointBase;
                        }
                        else
                        {
                            // Points here come from the list or member price times the rate, not
                            // from DiscountPrice, so a manually edited amount does not change
                            // them.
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

                gridOrders.Rows.Add(item.Guid, item.CountID.ToString(), item.GInfo.Name,
                    item.GInfo.Price.ToString(),
                    item.GInfo.MemPrice.ToString(), item.GInfo.GoodsType == 0 ?
                            item.GInfo.Number - item.Number :
                            0, item.Number.ToString(),
                    item.GInfo.Point,
                    (item.GInfo.Price * item.Number).ToString(),
                    disCount, item.DiscountPrice.ToString(), item.GInfo.GoodsCode);

                // Staff entries are attached only when CurAdd equals LastAdd.
                if (JalviZo.FormUI.Class.INTConfig.IsStaffCommission && CurAdd == LastAdd)
                {
                    int dwConunt = 1;
                    TempOrderStaffMoneyInfo tempModel = null;
                    //查询配方绑定的员工
                    DataRow[] dwRows = tableRecipeDeatail.Select("recipetag=" + recipeTag + " and goodsid =" + item.GInfo.ID);
                    foreach (DataRow dw in dwRows)
                    {
                        if (int.Parse(dw["goodsid"].ToString()) == item.GInfo.ID)
                        {
                            tempModel = new TempOrderStaffMoneyInfo(item.Guid, int.Parse(dw["staffID"].ToString()), dw["StaffName"].ToString(),
                            int.Parse(dw["scType"].ToString()), dw["countName"].ToString(),
                            0, decimal.Parse(dw["staffMoney"].ToString()), decimal.Parse(dw["scMoney"].ToString()));

                            staffMoneyList.Remove(tempModel);
                            // Staff are numbered from 1 within each goods line.
                            tempModel.StaffNo = dwConunt;
                            staffMoneyList.Add(tempModel);
                            CurrentOrderDetail = item;
                            // The line keeps a reference to the list built so far. The list is
                            // replaced below, not cleared, so the line's own list survives.
                            CurrentOrderDetail.StaffList = staffMoneyList;
                            dwConunt++;
                        }
                    }
                    // A fresh list is started for each line, so staff entries never leak into the
                    // next goods.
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

            lblPayableTotal.Text = discountAmount.ToString();//显示交易金额
            lblChangeAmount.Text = originalMoney.ToString();//显示交易份数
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
                        decimal moneyTemp = JalviZo.FormUI.Class.INTConfig.Activity_DiscountMoney ? payableTotal : discountAmount;//是否已折后金额计算门槛
                        if (moneyTemp >= MAR.Reach)
                        {
                            switch (MAR.RuleType)
                            {
                                case 0:
                                    //积分
                                    activityPoints += MAR.IsDouble == 1 ?
                                        Math.Floor(moneyTemp / MAR.Reach)
                                        * MAR.Gave : MAR.Gave;
                                    break;
                                case 1:
                                    //送商品
                                    bonusPoints += MAR.IsDouble == 1 ?
                                        int.Parse(Math.Floor(Math.Floor(moneyTemp / MAR.Reach)
                                        * MAR.Gave).ToString())
                                        : int.Parse(Math.Floor(MAR.Gave).ToString());
                                    break;
                                default:
                                    //送代金券
                                    cashOffset += MAR.IsDouble == 1 ?
                                        Math.Floor(moneyTemp / MAR.Reach) * MAR.Gave :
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
                // This reads SelectedRows[0], so at least one row must be selected when staff
                // commission is on.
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
            // A null list returns null, the same as when there is no match. The first line with an
            // equal Guid wins.
            if (listOrder == null)
            {
                return null;
            }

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
            // The count entry whose CountID matches TCM takes TCM's current count. If no entry
            // matches, TCM itself is appended. A null TCM changes nothing.
            foreach (TempOrderCountInfo item in listCount)
            {
                if (TCM != null && item.CountID == TCM.CountID)
                {
                    item.CurrentCount = TCM.CurrentCount;
                    return;
                }
            }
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
            if (listOrder == null)
            {
                return null;
            }

            foreach (ConsumeProductTempOrde item in listOrder)
            {
                // This compares goods codes case-sensitively, unlike the selection match in
                // RebuildOrderRows. It returns the first match.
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
        /// <param name="cpto"></param>
        private void SelectOrderRow(ConsumeProductTempOrde cpto)
        {
            foreach (DataGridViewRow dr in gridOrders.Rows)
            {
                // Every row whose column 0 equals the line's Guid is selected. Editing then starts
                // on column 2 of the selected row.
                if (dr.Cells[0].Value.ToString() == cpto.Guid)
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
            if (listOrder == null)
            {
                return null;
            }

            foreach (ConsumeProductTempOrde item in listOrder)
            {
                // This returns the first line for the goods ID, even if the same goods appears on
                // several lines.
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
            // The time uses a 24-hour clock in local time.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion 商品选择操作 added as 20090715

        /// <summary>
        /// 清除金额栏
        /// </summary>
        private void ClearTotals()
        {
            // The summary labels and payment inputs are blanked. The total labels below are set to
            // zero text instead, so they keep showing a number.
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
            lblPayableTotal.Text = "0.00";
            lblPaidAmount.Text = "0.00";
            lblChangeAmount.Text = "0";
            lblDiscount.Text = "0";
            lblPoints.Text = "";
            remarkTextBox.Text = "";
            // The chosen goods is reset together with the totals.
            this.ChooseGoodsID = 0;
        }
    }
}
