/*
 * Looks up the main window's named XAML elements by name, stores each one in a field of this
 * partial class, and attaches the window's event handlers. The window itself gets mouse, key and
 * load handlers, and the ad, dog and label elements get mouse-down handlers. Every module button
 * across the tabs (member, goods, expense, point, other, report, system, analysis) goes to the
 * single btnM_Click handler. Every shortcut button goes to the single Key_Click handler. The
 * title-bar buttons each get their own handler. ConnectNamedElements must run before any other
 * member reads these fields, because until then they stay null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace gj_from.Form
{
    /// <summary>
    /// FrmMain.xaml 的交互逻辑
    /// </summary>
    public partial class FrmMain : Window
    {
        #region 界面命名元素与事件连接
        /// <summary>
        /// 取得界面上的命名元素并挂接其事件
        /// </summary>
        private void ConnectNamedElements()
        {
            // Stores the window in its own field so other code can use the same reference as the
            // elements found below.
            Window_Main = this;
            // Uses += on an event, so each call to ConnectNamedElements adds the handler again. If
            // this method ran twice, this handler and every other one subscribed below would fire
            // twice per event.
            Window_Main.MouseLeftButtonDown += Window_Main_MouseLeftButtonDown;
            // AddHandler with no handledEventsToo argument subscribes to the routed KeyDown event.
            // A key press that a focused child control has already marked as handled therefore
            // does not reach Window_Main_KeyDown.
            Window_Main.AddHandler(Keyboard.KeyDownEvent, new KeyEventHandler(Window_Main_KeyDown));
            // WPF raises Loaded once, when the window is first laid out. Window_Main_Loaded only
            // runs if this subscription is made before then.
            Window_Main.Loaded += Window_Main_Loaded;

            // BeginStoryboard actions declared in XAML are registered under their names, so
            // FindName can return them and code can later control the animations they started. A
            // name that is missing from the namescope yields null, and the cast keeps it null
            // rather than throwing.
            OnLoaded1_BeginStoryboard = (BeginStoryboard)FindName("OnLoaded1_BeginStoryboard");
            Loading_BeginStoryboard = (BeginStoryboard)FindName("Loading_BeginStoryboard");
            Loading_1_BeginStoryboard = (BeginStoryboard)FindName("Loading_1_BeginStoryboard");
            Loading_2_BeginStoryboard = (BeginStoryboard)FindName("Loading_2_BeginStoryboard");
            Loading_3_BeginStoryboard = (BeginStoryboard)FindName("Loading_3_BeginStoryboard");
            Loading_4_BeginStoryboard = (BeginStoryboard)FindName("Loading_4_BeginStoryboard");
            Loading_5_BeginStoryboard = (BeginStoryboard)FindName("Loading_5_BeginStoryboard");
            // The three loading_Arrow storyboards pair with the three loading_Arrow grids found
            // further down. Only the references are stored here; nothing is started.
            loading_Arrow1_BeginStoryboard = (BeginStoryboard)FindName("loading_Arrow1_BeginStoryboard");
            loading_Arrow2_BeginStoryboard = (BeginStoryboard)FindName("loading_Arrow2_BeginStoryboard");
            loading_Arrow3_BeginStoryboard = (BeginStoryboard)FindName("loading_Arrow3_BeginStoryboard");

            // Each explicit cast throws InvalidCastException if the XAML element with that name
            // has a different type. Renaming or retyping an element in XAML therefore breaks this
            // method at run time, not at compile time.
            top = (Grid)FindName("top");
            bottom = (Grid)FindName("bottom");
            left = (Grid)FindName("left");
            right = (Grid)FindName("right");
            bg = (Grid)FindName("bg");
            // ModelList is the top-level TabControl, and the tab_ fields below are looked up as
            // its items.
            ModelList = (TabControl)FindName("ModelList");
            tab_Home = (TabItem)FindName("tab_Home");
            image_Ad = (Grid)FindName("image_Ad");
            // The handler is attached right after its lookup. If "image_Ad" were not found, the
            // field would be null and this += would throw NullReferenceException, stopping every
            // lookup after it. The same holds for every subscription in this method.
            image_Ad.MouseLeftButtonDown += image_Ad_MouseLeftButtonDown;

            // 新会员
            gp_NewMem = (Grid)FindName("gp_NewMem");
            // Each statistics card (new members, recharge, spending) has the same set of parts: a
            // stroke and title rectangle, name and value text, today and yesterday text, and an
            // arrow grid with its text.
            newMem_stroke = (Rectangle)FindName("newMem_stroke");
            newMem_titile = (Rectangle)FindName("newMem_titile");
            newMem_name = (TextBlock)FindName("newMem_name");
            newMem_txt = (TextBlock)FindName("newMem_txt");
            // The lookups are independent of each other, so their order within a block does not
            // matter. Only a handler subscription has to come after the lookup of its own element.
            newMen_Today = (TextBlock)FindName("newMen_Today");
            newMen_Yesterday = (TextBlock)FindName("newMen_Yesterday");
            // Arrow_NewMem_P is the TextBlock inside the arrow grid. Both are kept so code can
            // change the arrow and its text separately.
            Arrow_NewMem = (Grid)FindName("Arrow_NewMem");
            Arrow_NewMem_P = (TextBlock)FindName("Arrow_NewMem_P");

            // 充值金额
            gp_NewMoney = (Grid)FindName("gp_NewMoney");
            newMoney_stroke = (Rectangle)FindName("newMoney_stroke");
            newMoney_titile = (Rectangle)FindName("newMoney_titile");
            newMoney_name = (TextBlock)FindName("newMoney_name");
            newMoney_txt = (TextBlock)FindName("newMoney_txt");
            // In this block yesterday is looked up before today, the reverse of the new-member
            // block. Nothing depends on that order.
            newMoney_Yesterday = (TextBlock)FindName("newMoney_Yesterday");
            newMoney_Today = (TextBlock)FindName("newMoney_Today");
            Arrow_RMoney = (Grid)FindName("Arrow_RMoney");
            Arrow_RMoney_P = (TextBlock)FindName("Arrow_RMoney_P");

            // 消费金额
            gp_NewCash = (Grid)FindName("gp_NewCash");
            newCash_stroke = (Rectangle)FindName("newCash_stroke");
            newCash_titile = (Rectangle)FindName("newCash_titile");
            newCash_name = (TextBlock)FindName("newCash_name");
            newCash_txt = (TextBlock)FindName("newCash_txt");
            newCash_Yesterday = (TextBlock)FindName("newCash_Yesterday");
            newCash_Today = (TextBlock)FindName("newCash_Today");
            Arrow_CMoney = (Grid)FindName("Arrow_CMoney");
            Arrow_CMoney_P = (TextBlock)FindName("Arrow_CMoney_P");

            // Only gp_dog in this group gets a handler. The notes, memLine and loading elements
            // are stored for later use and are not wired to events.
            gp_Notes = (Grid)FindName("gp_Notes");
            txt_Notes = (TextBlock)FindName("txt_Notes");
            memLine = (Grid)FindName("memLine");
            gp_dog = (Grid)FindName("gp_dog");
            // A Grid raises MouseLeftButtonDown only where it or a child is hit-testable, for
            // example where it has a non-null Background.
            gp_dog.MouseLeftButtonDown += gp_dog_MouseLeftButtonDown;

            // The loading grids correspond one-to-one by name to the Loading storyboards found at
            // the top of the method.
            loading = (Grid)FindName("loading");
            loading_1 = (Grid)FindName("loading_1");
            loading_2 = (Grid)FindName("loading_2");
            loading_3 = (Grid)FindName("loading_3");
            loading_4 = (Grid)FindName("loading_4");
            loading_5 = (Grid)FindName("loading_5");
            loading_Arrow1 = (Grid)FindName("loading_Arrow1");
            loading_Arrow2 = (Grid)FindName("loading_Arrow2");
            loading_Arrow3 = (Grid)FindName("loading_Arrow3");

            // 会员
            tab_Mem = (TabItem)FindName("tab_Mem");
            // Each module tab has the same header pair: a title rectangle and a TextBlock holding
            // the module name.
            titleLine = (Rectangle)FindName("titleLine");
            Model_Name = (TextBlock)FindName("Model_Name");
            btnM_AddMem = (Button)FindName("btnM_AddMem");
            // Every btnM_ button in every tab is subscribed to the same btnM_Click. That handler
            // receives the clicked button as sender, and sender is the only way it can tell which
            // of the buttons was pressed.
            btnM_AddMem.Click += btnM_Click;
            btnM_MemList = (Button)FindName("btnM_MemList");
            btnM_MemList.Click += btnM_Click;
            btnM_Charge = (Button)FindName("btnM_Charge");
            btnM_Charge.Click += btnM_Click;
            btnM_DeductionMoney = (Button)FindName("btnM_DeductionMoney");
            btnM_DeductionMoney.Click += btnM_Click;
            btnM_ChargeCount = (Button)FindName("btnM_ChargeCount");
            btnM_ChargeCount.Click += btnM_Click;
            btnM_ChangePoint = (Button)FindName("btnM_ChangePoint");
            btnM_ChangePoint.Click += btnM_Click;
            btnM_AddMemCards = (Button)FindName("btnM_AddMemCards");
            btnM_AddMemCards.Click += btnM_Click;
            btnM_ImportMemInfo = (Button)FindName("btnM_ImportMemInfo");
            btnM_ImportMemInfo.Click += btnM_Click;

            // 商品
            tab_Goods = (TabItem)FindName("tab_Goods");
            titleLine_Goods = (Rectangle)FindName("titleLine_Goods");
            Model_Goods = (TextBlock)FindName("Model_Goods");
            btnM_AddGoods = (Button)FindName("btnM_AddGoods");
            btnM_AddGoods.Click += btnM_Click;
            btnM_GoodsList = (Button)FindName("btnM_GoodsList");
            btnM_GoodsList.Click += btnM_Click;
            btnM_Package = (Button)FindName("btnM_Package");
            btnM_Package.Click += btnM_Click;
            btnM_Purchase = (Button)FindName("btnM_Purchase");
            btnM_Purchase.Click += btnM_Click;
            btnM_Inventory = (Button)FindName("btnM_Inventory");
            btnM_Inventory.Click += btnM_Click;
            btnM_ReturnGoods = (Button)FindName("btnM_ReturnGoods");
            btnM_ReturnGoods.Click += btnM_Click;
            btnM_ImportGoodsInfo = (Button)FindName("btnM_ImportGoodsInfo");
            btnM_ImportGoodsInfo.Click += btnM_Click;
            btnM_Supplier = (Button)FindName("btnM_Supplier");
            btnM_Supplier.Click += btnM_Click;

            // 消费
            tab_Expense = (TabItem)FindName("tab_Expense");
            titleLine_Expense = (Rectangle)FindName("titleLine_Expense");
            Model_Expense = (TextBlock)FindName("Model_Expense");
            btnM_GoodsExpense = (Button)FindName("btnM_GoodsExpense");
            btnM_GoodsExpense.Click += btnM_Click;
            btnM_FastExpense = (Button)FindName("btnM_FastExpense");
            btnM_FastExpense.Click += btnM_Click;
            btnM_CountExpense = (Button)FindName("btnM_CountExpense");
            btnM_CountExpense.Click += btnM_Click;
            btnM_PartExpense = (Button)FindName("btnM_PartExpense");
            btnM_PartExpense.Click += btnM_Click;
            btnM_TimeExpense = (Button)FindName("btnM_TimeExpense");
            btnM_TimeExpense.Click += btnM_Click;
            btnM_FastCountExpense = (Button)FindName("btnM_FastCountExpense");
            btnM_FastCountExpense.Click += btnM_Click;
            btnM_ExpenseReturn = (Button)FindName("btnM_ExpenseReturn");
            btnM_ExpenseReturn.Click += btnM_Click;
            btnM_ExpenseHistory = (Button)FindName("btnM_ExpenseHistory");
            btnM_ExpenseHistory.Click += btnM_Click;

            // 积分
            tab_Point = (TabItem)FindName("tab_Point");
            titleLine_Point = (Rectangle)FindName("titleLine_Point");
            Model_Point = (TextBlock)FindName("Model_Point");
            btnM_PointGift = (Button)FindName("btnM_PointGift");
            btnM_PointGift.Click += btnM_Click;
            btnM_GiftSet = (Button)FindName("btnM_GiftSet");
            btnM_GiftSet.Click += btnM_Click;
            btnM_GiftHistory = (Button)FindName("btnM_GiftHistory");
            btnM_GiftHistory.Click += btnM_Click;
            btnM_PointToCash = (Button)FindName("btnM_PointToCash");
            btnM_PointToCash.Click += btnM_Click;

            // 其他
            tab_Other = (TabItem)FindName("tab_Other");
            titleLine_Other = (Rectangle)FindName("titleLine_Other");
            Model_Other = (TextBlock)FindName("Model_Other");
            btnM_Sms = (Button)FindName("btnM_Sms");
            btnM_Sms.Click += btnM_Click;
            btnM_Email = (Button)FindName("btnM_Email");
            btnM_Email.Click += btnM_Click;
            btnM_Telphone = (Button)FindName("btnM_Telphone");
            btnM_Telphone.Click += btnM_Click;
            btnM_TelReport = (Button)FindName("btnM_TelReport");
            btnM_TelReport.Click += btnM_Click;

            // 报表
            tab_Reprot = (TabItem)FindName("tab_Reprot");
            titleLine_Reprot = (Rectangle)FindName("titleLine_Reprot");
            Model_Reprot = (TextBlock)FindName("Model_Reprot");
            btnM_ExpenseR = (Button)FindName("btnM_ExpenseR");
            btnM_ExpenseR.Click += btnM_Click;
            btnM_GiftR = (Button)FindName("btnM_GiftR");
            btnM_GiftR.Click += btnM_Click;
            btnM_StaffR = (Button)FindName("btnM_StaffR");
            btnM_StaffR.Click += btnM_Click;
            btnM_MemCR = (Button)FindName("btnM_MemCR");
            btnM_MemCR.Click += btnM_Click;
            btnM_PurchaseR = (Button)FindName("btnM_PurchaseR");
            btnM_PurchaseR.Click += btnM_Click;
            btnM_PointR = (Button)FindName("btnM_PointR");
            btnM_PointR.Click += btnM_Click;
            btnM_AllR = (Button)FindName("btnM_AllR");
            btnM_AllR.Click += btnM_Click;
            btnM_SingeR = (Button)FindName("btnM_SingeR");
            btnM_SingeR.Click += btnM_Click;

            // 系统
            tab_System = (TabItem)FindName("tab_System");
            titleLine_System = (Rectangle)FindName("titleLine_System");
            Model_System = (TextBlock)FindName("Model_System");
            btnM_MemLevel = (Button)FindName("btnM_MemLevel");
            btnM_MemLevel.Click += btnM_Click;
            btnM_GoodsGroup = (Button)FindName("btnM_GoodsGroup");
            btnM_GoodsGroup.Click += btnM_Click;
            btnM_SelfName = (Button)FindName("btnM_SelfName");
            btnM_SelfName.Click += btnM_Click;
            btnM_SysNotes = (Button)FindName("btnM_SysNotes");
            btnM_SysNotes.Click += btnM_Click;
            btnM_Promotion = (Button)FindName("btnM_Promotion");
            btnM_Promotion.Click += btnM_Click;
            btnM_UserSet = (Button)FindName("btnM_UserSet");
            btnM_UserSet.Click += btnM_Click;
            btnM_DB = (Button)FindName("btnM_DB");
            btnM_DB.Click += btnM_Click;
            btnM_AllSys = (Button)FindName("btnM_AllSys");
            btnM_AllSys.Click += btnM_Click;
            btnM_Staff = (Button)FindName("btnM_Staff");
            btnM_Staff.Click += btnM_Click;

            // 分析
            tab_Analysis = (TabItem)FindName("tab_Analysis");
            titleLine_Analysis = (Rectangle)FindName("titleLine_Analysis");
            Model_Analysis = (TextBlock)FindName("Model_Analysis");
            btnM_MemActive = (Button)FindName("btnM_MemActive");
            btnM_MemActive.Click += btnM_Click;
            btnM_RechargeTrend = (Button)FindName("btnM_RechargeTrend");
            btnM_RechargeTrend.Click += btnM_Click;
            btnM_CostTrend = (Button)FindName("btnM_CostTrend");
            btnM_CostTrend.Click += btnM_Click;
            btnM_GoodsTrend = (Button)FindName("btnM_GoodsTrend");
            btnM_GoodsTrend.Click += btnM_Click;
            btnM_Top8 = (Button)FindName("btnM_Top8");
            btnM_Top8.Click += btnM_Click;
            btnM_GoodsTop8 = (Button)FindName("btnM_GoodsTop8");
            btnM_GoodsTop8.Click += btnM_Click;

            // 关于
            tab_Us = (TabItem)FindName("tab_Us");
            titleLine_Us = (Rectangle)FindName("titleLine_Us");
            Model_Us = (TextBlock)FindName("Model_Us");
            // The about tab holds its own nested TabControl. Each of its four inner tabs is stored
            // along with its grid and labels, and none of them gets a handler.
            ModelList_Us = (TabControl)FindName("ModelList_Us");
            tab_V = (TabItem)FindName("tab_V");
            grid_v = (Grid)FindName("grid_v");
            labt_v = (Label)FindName("labt_v");
            lab_v = (Label)FindName("lab_v");
            tab_soft = (TabItem)FindName("tab_soft");
            grid_soft = (Grid)FindName("grid_soft");
            lab_soft_Copy = (Label)FindName("lab_soft_Copy");
            labt_soft_Copy = (Label)FindName("labt_soft_Copy");
            labt_soft_Copy2 = (Label)FindName("labt_soft_Copy2");
            tab_company = (TabItem)FindName("tab_company");
            grid_company = (Grid)FindName("grid_company");
            labt_company_Copy1 = (Label)FindName("labt_company_Copy1");
            lab_company_Copy2 = (Label)FindName("lab_company_Copy2");
            tab_tous = (TabItem)FindName("tab_tous");
            grid_tous = (Grid)FindName("grid_tous");
            labt_tous_Copy2 = (Label)FindName("labt_tous_Copy2");
            lab_tous_Copy3 = (Label)FindName("lab_tous_Copy3");

            // 标题栏
            Title = (Grid)FindName("Title");
            btn_Home = (Button)FindName("btn_Home");
            // Title-bar buttons each get a dedicated handler instead of the shared btnM_Click, so
            // their handlers do not need to check the sender.
            btn_Home.Click += btn_Home_Click;
            Logo1 = (Grid)FindName("Logo1");
            Logo2 = (Grid)FindName("Logo2");
            lb_V = (Label)FindName("lb_V");
            btn_Fedback = (Button)FindName("btn_Fedback");
            btn_Fedback.Click += btn_Fedback_Click;
            btn_ChangeUser = (Button)FindName("btn_ChangeUser");
            // The handler name BtnChangeUser_Click follows a different casing than its field,
            // btn_ChangeUser. Any rename must keep the handler name and the field name separate.
            btn_ChangeUser.Click += BtnChangeUser_Click;
            btn_TodayNote = (Button)FindName("btn_TodayNote");
            btn_TodayNote.Click += btn_TodayNote_Click;
            user = (Grid)FindName("user");
            lab_User = (Label)FindName("lab_User");
            dot = (Grid)FindName("dot");
            // dottext is stored alongside dot so code can show or hide the grid and set its text
            // independently.
            dottext = (TextBlock)FindName("dottext");
            Btn_Min = (Button)FindName("Btn_Min");
            // Minimise and close are ordinary button clicks. Window_Main_MouseLeftButtonDown on
            // the window is a separate subscription and handles presses elsewhere.
            Btn_Min.Click += Btn_Min_Click;
            Btn_Close = (Button)FindName("Btn_Close");
            Btn_Close.Click += Btn_Close_Click;

            // 快捷键
            FastKey = (Grid)FindName("FastKey");
            // Every shortcut button is subscribed to Key_Click, which, like btnM_Click, can tell
            // the buttons apart only by sender.
            Key_MemCard = (Button)FindName("Key_MemCard");
            Key_MemCard.Click += Key_Click;
            Key_MemList = (Button)FindName("Key_MemList");
            Key_MemList.Click += Key_Click;
            Key_MemSign = (Button)FindName("Key_MemSign");
            Key_MemSign.Click += Key_Click;
            Key_GoodList = (Button)FindName("Key_GoodList");
            Key_GoodList.Click += Key_Click;
            Key_AddGoods = (Button)FindName("Key_AddGoods");
            Key_AddGoods.Click += Key_Click;
            Key_GoodsExpense = (Button)FindName("Key_GoodsExpense");
            Key_GoodsExpense.Click += Key_Click;
            Key_FastExpense = (Button)FindName("Key_FastExpense");
            Key_FastExpense.Click += Key_Click;
            Key_ChargeMoney = (Button)FindName("Key_ChargeMoney");
            Key_ChargeMoney.Click += Key_Click;
            Key_SysSet = (Button)FindName("Key_SysSet");
            // Key_SysSet is the last of the nine shortcut buttons. A new shortcut needs both a
            // lookup here and a branch in Key_Click.
            Key_SysSet.Click += Key_Click;

            // 广告
            lab_ad = (Label)FindName("lab_ad");
            // Labels raise MouseLeftButtonDown even though they have no Click event, so this
            // handler makes the ad label clickable.
            lab_ad.MouseLeftButtonDown += lab_ad_MouseLeftButtonDown;
            // Hyperlink is a content element, not a control, and FindName still returns it because
            // named content elements share the window's namescope. No handler is attached to it
            // here.
            Hyperlink_ad = (Hyperlink)FindName("Hyperlink_ad");
            // txt_CF12 is the last lookup. It is stored without a handler and completes the set of
            // fields this method fills.
            txt_CF12 = (TextBlock)FindName("txt_CF12");
        }
        #endregion
    }
}
