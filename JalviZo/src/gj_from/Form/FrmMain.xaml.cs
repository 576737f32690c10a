/*
 * Opens a modal child window for each main-menu button, chosen by the string in the clicked
 * button's Tag. Each branch follows the same steps: add one to the usage counter for that screen's
 * key in UsageMonitor.dUseMonito, create a new dialog, store it in the shared childWindow field,
 * set its opacity to zero, start showTimer, then call ShowDialog. Some branches also set a
 * property on the dialog before it is shown. childWindow, showTimer, mainTimer, isopen and
 * quickConsumeParameter are members of FrmMain that other handlers of the window also use.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.FormsOther;
using JalviZo.FormUI.FormsProduct;
using JalviZo.FormUI.FormsPattern;
using JalviZo.FormUI.FormsPresents;
using JalviZo.FormUI.FormsSMS;
using JalviZo.FormUI.FormsSetup;
using JalviZo.FormUI.Report;

namespace gj_from.Form
{
    /// <summary>
    /// FrmMain.xaml 的交互逻辑
    /// </summary>
    public partial class FrmMain : Window
    {
        /// <summary>
        /// Shared Click handler for the menu buttons. Because every branch ends in ShowDialog, the
        /// handler does not return until the chosen dialog closes. If another menu click arrives
        /// during that time, childWindow is overwritten with the newer dialog. A tag with no
        /// matching case does nothing at all: no counter changes and no window opens.
        /// </summary>
        private void MenuButton_Click(object sender, RoutedEventArgs e)
        {
            // The as cast gives null instead of throwing when the sender is not a Button, so the
            // handler can still be raised from other controls or called directly with a different
            // sender.
            Button button = sender as Button;
            String sTag;
            // With no Button there is no Tag to read, so the handler only starts mainTimer and
            // returns. No counter is changed and no dialog is opened on this path.
            if (button == null)
            {
                StartTimer(mainTimer);
                return;
            }
            // Tag must be set on every Button wired to this handler, because ToString is called on
            // it directly. The switch compares the whole string exactly. For example, a Tag of "1"
            // opens ConsumeProduct, but "01" or "1 " matches no case and falls through to default.
            switch (sTag = button.Tag.ToString())
            {
                case "1"://===>销售
                    // Each case adds one to its own key in dUseMonito. The key usually matches the
                    // dialog's class name. DecisionAnalysis and DataInput are the exceptions,
                    // because their keys also record which variant was opened.
                    UsageMonitor.dUseMonito["ConsumeProduct"]++;
                    // A new instance is built on every click, so nothing entered in an earlier
                    // session of the dialog carries over to the next one.
                    ConsumeProduct frmformconsumeproduct = new ConsumeProduct();
                    // childWindow is assigned before the timer starts, so the field already refers
                    // to this dialog when showTimer begins running.
                    childWindow = frmformconsumeproduct;
                    // The dialog is made fully transparent before it is displayed. The same call
                    // with 0d comes before StartTimer in every branch.
                    SetOpacity(frmformconsumeproduct, 0d);
                    // The timer has to be started before ShowDialog. ShowDialog does not return
                    // until the dialog closes, so any call placed after it would run only once the
                    // child window is gone.
                    StartTimer(showTimer);
                    // ShowDialog is modal, and its bool? result is not used. Whatever happens
                    // inside the dialog is left to that window itself.
                    frmformconsumeproduct.ShowDialog();
                    break;
                // Tag "2" is the only case that passes an argument to the dialog's constructor. It
                // hands over FrmMain's quickConsumeParameter field as it is at the moment of the
                // click.
                case "2":
                    UsageMonitor.dUseMonito["ConsumeQuick"]++;
                    ConsumeQuick formconsumecodo = new ConsumeQuick(quickConsumeParameter);
                    childWindow = formconsumecodo;
                    SetOpacity(formconsumecodo, 0d);
                    StartTimer(showTimer);
                    formconsumecodo.ShowDialog();
                    break;
                case "3"://===>计时消费
                    UsageMonitor.dUseMonito["ConsumeTime"]++;
                    ConsumeTime formtime = new ConsumeTime();
                    childWindow = formtime;
                    SetOpacity(formtime, 0d);
                    StartTimer(showTimer);
                    formtime.ShowDialog();
                    break;
                case "4"://===>按次消费
                    UsageMonitor.dUseMonito["ConsumePayPerViewQuick"]++;
                    ConsumePayPerViewQuick formpayperviewservice = new ConsumePayPerViewQuick();
                    childWindow = formpayperviewservice;
                    SetOpacity(formpayperviewservice, 0d);
                    StartTimer(showTimer);
                    formpayperviewservice.ShowDialog();
                    break;
                case "5"://===>退单
                    UsageMonitor.dUseMonito["FormsReturn"]++;
                    FormsReturn formconsumeback = new FormsReturn();
                    childWindow = formconsumeback;
                    SetOpacity(formconsumeback, 0d);
                    StartTimer(showTimer);
                    formconsumeback.ShowDialog();
                    break;
                case "6":
                    UsageMonitor.dUseMonito["ConsumePayPerViewService"]++;
                    ConsumePayPerViewService formpayperview = new ConsumePayPerViewService();
                    childWindow = formpayperview;
                    SetOpacity(formpayperview, 0d);
                    StartTimer(showTimer);
                    formpayperview.ShowDialog();
                    break;
                case "7"://===>积分兑现
                    UsageMonitor.dUseMonito["Point2Cash"]++;
                    Point2Cash formpoint2cash = new Point2Cash();
                    childWindow = formpoint2cash;
                    SetOpacity(formpoint2cash, 0d);
                    StartTimer(showTimer);
                    formpoint2cash.ShowDialog();
                    break;
                case "8"://===>历史记录
                    UsageMonitor.dUseMonito["ConsumeHistory"]++;
                    ConsumeHistory formconsumehist = new ConsumeHistory();
                    childWindow = formconsumehist;
                    SetOpacity(formconsumehist, 0d);
                    StartTimer(showTimer);
                    formconsumehist.ShowDialog();
                    break;
                // No case exists for tag "9", so a button tagged "9" reaches default and opens
                // nothing. The same happens for every other number skipped in this switch.
                case "10"://===>计次充值
                    UsageMonitor.dUseMonito["FormRechargeCount"]++;
                    FormRechargeCount formrechargecount1 = new FormRechargeCount();
                    childWindow = formrechargecount1;
                    SetOpacity(formrechargecount1, 0d);
                    StartTimer(showTimer);
                    formrechargecount1.ShowDialog();
                    break;
                case "11"://===>会员注册
                    UsageMonitor.dUseMonito["MemRegister"]++;
                    MemRegister formmemregister = new MemRegister();
                    childWindow = formmemregister;
                    SetOpacity(formmemregister, 0d);
                    StartTimer(showTimer);
                    formmemregister.ShowDialog();
                    break;
                case "12":
                    UsageMonitor.dUseMonito["GoodsPutIn"]++;
                    GoodsPutIn formgoodsput2 = new GoodsPutIn();
                    childWindow = formgoodsput2;
                    SetOpacity(formgoodsput2, 0d);
                    StartTimer(showTimer);
                    formgoodsput2.ShowDialog();
                    break;
                case "13":
                    UsageMonitor.dUseMonito["ValueCard4Charge"]++;
                    ValueCard4Charge frmValueCard4Charge = new ValueCard4Charge();
                    childWindow = frmValueCard4Charge;
                    SetOpacity(frmValueCard4Charge, 0d);
                    StartTimer(showTimer);
                    frmValueCard4Charge.ShowDialog();
                    break;
                case "14":
                    UsageMonitor.dUseMonito["ProductClassifySet"]++;
                    ProductClassifySet formclassify = new ProductClassifySet();
                    childWindow = formclassify;
                    SetOpacity(formclassify, 0d);
                    StartTimer(showTimer);
                    formclassify.ShowDialog();
                    break;
                case "15":
                    UsageMonitor.dUseMonito["SetLevel"]++;
                    SetLevel formsetlevel = new SetLevel();
                    childWindow = formsetlevel;
                    SetOpacity(formsetlevel, 0d);
                    StartTimer(showTimer);
                    formsetlevel.ShowDialog();
                    break;
                case "16":
                    UsageMonitor.dUseMonito["FormRechargeMoney"]++;
                    FormRechargeMoney formrecharmon1 = new FormRechargeMoney();
                    childWindow = formrecharmon1;
                    SetOpacity(formrecharmon1, 0d);
                    StartTimer(showTimer);
                    formrecharmon1.ShowDialog();
                    break;
                case "17"://===>会员档案查询
                    UsageMonitor.dUseMonito["MemberList"]++;
                    MemberList memberlistquery = new MemberList();
                    childWindow = memberlistquery;
                    SetOpacity(memberlistquery, 0d);
                    StartTimer(showTimer);
                    memberlistquery.ShowDialog();
                    break;
                case "18"://===>积分调整
                    UsageMonitor.dUseMonito["PointModify"]++;
                    PointModify formpointmodify = new PointModify();
                    childWindow = formpointmodify;
                    SetOpacity(formpointmodify, 0d);
                    StartTimer(showTimer);
                    formpointmodify.ShowDialog();
                    break;
                case "19"://===>会员卡批量制卡
                    UsageMonitor.dUseMonito["MemBatchCard"]++;
                    MemBatchCard formmemcard = new MemBatchCard();
                    childWindow = formmemcard;
                    SetOpacity(formmemcard, 0d);
                    StartTimer(showTimer);
                    formmemcard.ShowDialog();
                    break;
                // Tags "20" and "21" open the same DataInput class. Only the IsInputMember flag
                // and the counter key differ: "DataInputMember" for 20 and "DataInput" for 21.
                case "20":
                    UsageMonitor.dUseMonito["DataInputMember"]++;
                    DataInput formdatainput = new DataInput();
                    childWindow = formdatainput;
                    // The flag is set before the dialog is shown, so it is already in place when
                    // ShowDialog runs.
                    formdatainput.IsInputMember = true;
                    SetOpacity(formdatainput, 0d);
                    StartTimer(showTimer);
                    formdatainput.ShowDialog();
                    break;
                case "21":
                    UsageMonitor.dUseMonito["DataInput"]++;
                    DataInput formdatainput1 = new DataInput();
                    childWindow = formdatainput1;
                    // With IsInputMember false, this instance is the non-member variant that tag
                    // 20 does not cover.
                    formdatainput1.IsInputMember = false;
                    SetOpacity(formdatainput1, 0d);
                    StartTimer(showTimer);
                    formdatainput1.ShowDialog();
                    break;
                // This is the only case that does not add to a usage counter. Every path through
                // it still opens a Phone dialog, which is why break comes after the whole if/else.
                case "22":
                    // Worked cases: Sys_AutoPhone true and isopen true gives PhoneType 1 with no
                    // message. Sys_AutoPhone true and isopen false gives a message, then PhoneType
                    // 3. Sys_AutoPhone false gives the same message and PhoneType 3, whatever
                    // isopen holds.
                    if (JalviZo.FormUI.Class.INTConfig.Sys_AutoPhone)
                    {
                        // isopen is a FrmMain field that is read here but not changed. Its value
                        // at the moment of the click decides the PhoneType.
                        if (isopen)
                        {
                            Phone phone_pr = new Phone();
                            childWindow = phone_pr;
                            // PhoneType is set before the opacity change and before ShowDialog, so
                            // it is already in place when the dialog is displayed.
                            phone_pr.PhoneType = 1;
                            SetOpacity(phone_pr, 0d);
                            StartTimer(showTimer);
                            phone_pr.ShowDialog();
                        }
                        else
                        {
                            // MessageBox.Show is modal too. The Phone dialog is created only after
                            // the user closes the message box.
                            MessageBox.Show("(message)", "(caption)", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            Phone phone_pr2 = new Phone();
                            childWindow = phone_pr2;
                            // PhoneType 3 is the value used on both paths that first show the
                            // message box.
                            phone_pr2.PhoneType = 3;
                            SetOpacity(phone_pr2, 0d);
                            StartTimer(showTimer);
                            phone_pr2.ShowDialog();
                        }
                    }
                    else
                    {
                        // This branch repeats the isopen-false branch exactly: one message box,
                        // then a Phone dialog with PhoneType 3.
                        MessageBox.Show("(message)", "(caption)", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        Phone phone_pr3 = new Phone();
                        childWindow = phone_pr3;
                        phone_pr3.PhoneType = 3;
                        SetOpacity(phone_pr3, 0d);
                        StartTimer(showTimer);
                        phone_pr3.ShowDialog();
                    }
                    break;
                case "23":
                    UsageMonitor.dUseMonito["PhoneList"]++;
                    PhoneList phonelist = new PhoneList();
                    childWindow = phonelist;
                    SetOpacity(phonelist, 0d);
                    StartTimer(showTimer);
                    phonelist.ShowDialog();
                    break;
                case "24":
                    UsageMonitor.dUseMonito["ProductList"]++;
                    ProductList formlist = new ProductList();
                    childWindow = formlist;
                    SetOpacity(formlist, 0d);
                    StartTimer(showTimer);
                    formlist.ShowDialog();
                    break;
                case "25":
                    UsageMonitor.dUseMonito["PatternMain"]++;
                    PatternMain formpattern = new PatternMain();
                    childWindow = formpattern;
                    SetOpacity(formpattern, 0d);
                    StartTimer(showTimer);
                    formpattern.ShowDialog();
                    break;
                case "26"://===>商品套餐
                    UsageMonitor.dUseMonito["ProductComboList"]++;
                    ProductComboList formpbase = new ProductComboList();
                    childWindow = formpbase;
                    SetOpacity(formpbase, 0d);
                    StartTimer(showTimer);
                    formpbase.ShowDialog();
                    break;
                case "27"://===>供应商资料
                    UsageMonitor.dUseMonito["SupplierList"]++;
                    SupplierList formsupplier = new SupplierList();
                    childWindow = formsupplier;
                    SetOpacity(formsupplier, 0d);
                    StartTimer(showTimer);
                    formsupplier.ShowDialog();
                    break;
                // Tags "28", "30" and "31" each open their own class. There is no case for "29",
                // so that tag falls to default.
                case "28"://===>入库单
                    UsageMonitor.dUseMonito["Stock_AddGoods"]++;
                    Stock_AddGoods frmadd = new Stock_AddGoods();
                    childWindow = frmadd;
                    SetOpacity(frmadd, 0d);
                    StartTimer(showTimer);
                    frmadd.ShowDialog();
                    break;
                case "30"://===>盘点单
                    UsageMonitor.dUseMonito["ProductCheck"]++;
                    ProductCheck frmcheck = new ProductCheck();
                    childWindow = frmcheck;
                    SetOpacity(frmcheck, 0d);
                    StartTimer(showTimer);
                    frmcheck.ShowDialog();
                    break;
                case "31"://===>退库单
                    UsageMonitor.dUseMonito["Stock_ReturnGoods"]++;
                    Stock_ReturnGoods frmreturn = new Stock_ReturnGoods();
                    childWindow = frmreturn;
                    SetOpacity(frmreturn, 0d);
                    StartTimer(showTimer);
                    frmreturn.ShowDialog();
                    break;
                #region 报表统计
                case "32"://===>进销存月报表
                    UsageMonitor.dUseMonito["ReportStock"]++;
                    ReportStock formrestock = new ReportStock();
                    childWindow = formrestock;
                    SetOpacity(formrestock, 0d);
                    StartTimer(showTimer);
                    formrestock.ShowDialog();
                    break;
                #endregion
                // Six tags open DecisionAnalysis, each with its own nameIndex: 35 sets 1, 34 sets
                // 2, 91 sets 3, 36 sets 4, 33 sets 5 and 92 sets 6. Each counter key ends in that
                // same number. For example, tag "33" adds to "DecisionAnalysis5" and sets
                // nameIndex to 5.
                case "33":
                    UsageMonitor.dUseMonito["DecisionAnalysis5"]++;
                    DecisionAnalysis decisionanalysis_analy5 = new DecisionAnalysis();
                    childWindow = decisionanalysis_analy5;
                    // nameIndex is set after childWindow and before ShowDialog, so the value is
                    // already on the instance when it is displayed.
                    decisionanalysis_analy5.nameIndex = 5;
                    SetOpacity(decisionanalysis_analy5, 0d);
                    StartTimer(showTimer);
                    decisionanalysis_analy5.ShowDialog();
                    break;
                case "34":
                    UsageMonitor.dUseMonito["DecisionAnalysis2"]++;
                    DecisionAnalysis decisionanalysis1 = new DecisionAnalysis();
                    childWindow = decisionanalysis1;
                    // Tag "34" maps to index 2. The tag numbers and index numbers do not follow
                    // the same order.
                    decisionanalysis1.nameIndex = 2;
                    SetOpacity(decisionanalysis1, 0d);
                    StartTimer(showTimer);
                    decisionanalysis1.ShowDialog();
                    break;
                case "35":
                    UsageMonitor.dUseMonito["DecisionAnalysis1"]++;
                    DecisionAnalysis decisionanalysis_analy = new DecisionAnalysis();
                    childWindow = decisionanalysis_analy;
                    // Tag "35" uses index 1, the lowest of the six DecisionAnalysis variants.
                    decisionanalysis_analy.nameIndex = 1;
                    SetOpacity(decisionanalysis_analy, 0d);
                    StartTimer(showTimer);
                    decisionanalysis_analy.ShowDialog();
                    break;
                case "36":
                    UsageMonitor.dUseMonito["DecisionAnalysis4"]++;
                    DecisionAnalysis decisionanalysis4 = new DecisionAnalysis();
                    childWindow = decisionanalysis4;
                    // Tag "36" uses index 4. Indexes 3 and 6 are reached only through tags "91"
                    // and "92" further down.
                    decisionanalysis4.nameIndex = 4;
                    SetOpacity(decisionanalysis4, 0d);
                    StartTimer(showTimer);
                    decisionanalysis4.ShowDialog();
                    break;
                case "37":
                    UsageMonitor.dUseMonito["StaffMoneyReport"]++;
                    StaffMoneyReport formstaffmoney = new StaffMoneyReport();
                    childWindow = formstaffmoney;
                    SetOpacity(formstaffmoney, 0d);
                    StartTimer(showTimer);
                    formstaffmoney.ShowDialog();
                    break;
                case "38":
                    UsageMonitor.dUseMonito["RechargeReport"]++;
                    RechargeReport formrecharmon = new RechargeReport();
                    childWindow = formrecharmon;
                    SetOpacity(formrecharmon, 0d);
                    StartTimer(showTimer);
                    formrecharmon.ShowDialog();
                    break;
                // After "38", the next case is "41". Tags 39 and 40 reach default, as do 44, 45,
                // 48, 49, 52 to 54, 57 and 60 to 63 in the cases below.
                case "41":
                    UsageMonitor.dUseMonito["MemSignInReport"]++;
                    MemSignInReport formmemreport = new MemSignInReport();
                    childWindow = formmemreport;
                    SetOpacity(formmemreport, 0d);
                    StartTimer(showTimer);
                    formmemreport.ShowDialog();
                    break;
                case "42":
                    UsageMonitor.dUseMonito["ReportOrder"]++;
                    ReportOrder formflattingreport = new ReportOrder();
                    childWindow = formflattingreport;
                    SetOpacity(formflattingreport, 0d);
                    StartTimer(showTimer);
                    formflattingreport.ShowDialog();
                    break;
                case "43":
                    UsageMonitor.dUseMonito["ReportTotal"]++;
                    // Each click builds a new ReportTotal, like every other branch. Nothing keeps
                    // the report window alive between clicks.
                    ReportTotal formtotal22 = new ReportTotal();
                    childWindow = formtotal22;
                    SetOpacity(formtotal22, 0d);
                    StartTimer(showTimer);
                    formtotal22.ShowDialog();
                    break;
                case "46":
                    UsageMonitor.dUseMonito["PointChangeReport"]++;
                    PointChangeReport formpointstat = new PointChangeReport();
                    childWindow = formpointstat;
                    SetOpacity(formpointstat, 0d);
                    StartTimer(showTimer);
                    formpointstat.ShowDialog();
                    break;
                case "47":
                    UsageMonitor.dUseMonito["PointExchangReport"]++;
                    PointExchangReport formpointexwork = new PointExchangReport();
                    childWindow = formpointexwork;
                    SetOpacity(formpointexwork, 0d);
                    StartTimer(showTimer);
                    formpointexwork.ShowDialog();
                    break;
                // From "50" onward, the cases open settings, presents, messaging and backup
                // screens. They all use the same counter, opacity, timer and modal-show steps as
                // the cases above.
                case "50":
                    UsageMonitor.dUseMonito["OperatorManager"]++;
                    OperatorManager formusermanager = new OperatorManager();
                    childWindow = formusermanager;
                    SetOpacity(formusermanager, 0d);
                    StartTimer(showTimer);
                    formusermanager.ShowDialog();
                    break;
                case "51":
                    UsageMonitor.dUseMonito["StaffManager"]++;
                    StaffManager formstaff = new StaffManager();
                    childWindow = formstaff;
                    SetOpacity(formstaff, 0d);
                    StartTimer(showTimer);
                    formstaff.ShowDialog();
                    break;
                case "55":
                    UsageMonitor.dUseMonito["PromotionsSetting"]++;
                    PromotionsSetting frmpromot = new PromotionsSetting();
                    childWindow = frmpromot;
                    SetOpacity(frmpromot, 0d);
                    StartTimer(showTimer);
                    frmpromot.ShowDialog();
                    break;
                case "56":
                    UsageMonitor.dUseMonito["SystemSetting"]++;
                    SystemSetting formsettings = new SystemSetting();
                    childWindow = formsettings;
                    SetOpacity(formsettings, 0d);
                    StartTimer(showTimer);
                    formsettings.ShowDialog();
                    break;
                case "58":
                    UsageMonitor.dUseMonito["SetCustomField"]++;
                    SetCustomField formsetcust = new SetCustomField();
                    childWindow = formsetcust;
                    SetOpacity(formsetcust, 0d);
                    StartTimer(showTimer);
                    formsetcust.ShowDialog();
                    break;
                case "59":
                    UsageMonitor.dUseMonito["PromptSet"]++;
                    PromptSet formpromptset = new PromptSet();
                    childWindow = formpromptset;
                    SetOpacity(formpromptset, 0d);
                    StartTimer(showTimer);
                    formpromptset.ShowDialog();
                    break;
                case "64":
                    UsageMonitor.dUseMonito["ExchangHistory"]++;
                    ExchangHistory formexchangehistory = new ExchangHistory();
                    childWindow = formexchangehistory;
                    SetOpacity(formexchangehistory, 0d);
                    StartTimer(showTimer);
                    formexchangehistory.ShowDialog();
                    break;
                case "65":
                    UsageMonitor.dUseMonito["ExchangPresents"]++;
                    ExchangPresents formexchangpresents = new ExchangPresents();
                    childWindow = formexchangpresents;
                    SetOpacity(formexchangpresents, 0d);
                    StartTimer(showTimer);
                    formexchangpresents.ShowDialog();
                    break;
                case "66":
                    UsageMonitor.dUseMonito["PresentsSetting"]++;
                    PresentsSetting formpresetting = new PresentsSetting();
                    childWindow = formpresetting;
                    SetOpacity(formpresetting, 0d);
                    StartTimer(showTimer);
                    formpresetting.ShowDialog();
                    break;
                case "67":
                    UsageMonitor.dUseMonito["SMSManage"]++;
                    // The local variable has the same name as its type. C# still binds
                    // SMSManage.ShowDialog and the other member calls below to this instance,
                    // because ShowDialog is an instance method.
                    SMSManage SMSManage = new SMSManage();
                    childWindow = SMSManage;
                    SetOpacity(SMSManage, 0d);
                    StartTimer(showTimer);
                    SMSManage.ShowDialog();
                    break;
                case "68":
                    UsageMonitor.dUseMonito["EmailSend"]++;
                    // EmailSend follows the same pattern: a local with the type's name, used as
                    // the instance in each call that follows.
                    EmailSend EmailSend = new EmailSend();
                    childWindow = EmailSend;
                    SetOpacity(EmailSend, 0d);
                    StartTimer(showTimer);
                    EmailSend.ShowDialog();
                    break;
                case "69":
                    UsageMonitor.dUseMonito["DataBackupRecovery"]++;
                    // DataBackupRecovery is handled like the other screens. This handler does
                    // nothing extra before or after the dialog closes.
                    DataBackupRecovery formrecovery = new DataBackupRecovery();
                    childWindow = formrecovery;
                    SetOpacity(formrecovery, 0d);
                    StartTimer(showTimer);
                    formrecovery.ShowDialog();
                    break;
                // Tags "91" and "92" fill in DecisionAnalysis indexes 3 and 6, completing the set
                // of six that starts with tag "33".
                case "91":
                    UsageMonitor.dUseMonito["DecisionAnalysis3"]++;
                    DecisionAnalysis frmDecisionAnalysis3 = new DecisionAnalysis();
                    childWindow = frmDecisionAnalysis3;
                    frmDecisionAnalysis3.nameIndex = 3;
                    SetOpacity(frmDecisionAnalysis3, 0d);
                    StartTimer(showTimer);
                    frmDecisionAnalysis3.ShowDialog();
                    break;
                case "92":
                    UsageMonitor.dUseMonito["DecisionAnalysis6"]++;
                    DecisionAnalysis frmDecisionAnalysis6 = new DecisionAnalysis();
                    childWindow = frmDecisionAnalysis6;
                    // As in the other DecisionAnalysis cases, the counter key ends in 6 to match
                    // this nameIndex.
                    frmDecisionAnalysis6.nameIndex = 6;
                    SetOpacity(frmDecisionAnalysis6, 0d);
                    StartTimer(showTimer);
                    frmDecisionAnalysis6.ShowDialog();
                    break;
                // Unknown tags end here quietly: no counter is changed, childWindow keeps its
                // previous value and no timer is started.
                default:
                    break;
            }
        }
    }
}
