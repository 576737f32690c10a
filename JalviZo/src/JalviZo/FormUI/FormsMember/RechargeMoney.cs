/*
 * A member top-up screen with two modes chosen by CurrentRecType: 1 for stored value and 2 for
 * counts of goods. In stored-value mode, HandleRechargeClick checks the amount and gift, maps the
 * pay method to a RechargeType and writes one log through Recharge.RechargeMoney. In count mode,
 * AddCountItem collects goods into countGrid, keeping a TempCountInfo in each row's Tag and
 * mirroring them into countItems. StartRecharge totals those items into RechargeCountMoney and
 * RechargeCountCode and opens CountPayType, whose CountPayConfirm callback, ConfirmCountPay, saves
 * every item in one RechargeCount call. After a save, both paths reload selectedCard, refresh the
 * display, can send an SMS and write a system log, and can print the card on a separate thread.
 */
namespace JalviZo.FormUI.FormsMember
{
    using JalviZo.BLL;
    using JalviZo.Common;
    using JalviZo.Controls;
    using JalviZo.FormUI.Class;
    using JalviZo.FormUI.Controls;
    using JalviZo.FormUI.FormsSetup;
    using JalviZo.FormUI.FormsSMS;
    using JalviZo.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class RechargeMoney : FormKeyShortcutSkin
    {
        /// <summary>
        /// Handler for starting a count-card payment. The checks run in order: a member must be
        /// picked, the card's State must be Normal, and at least one item must be waiting. Only
        /// then are the shared total and code set, which ConfirmCountPay reads later.
        /// </summary>
        private void StartRecharge(object sender, EventArgs e)
        {
            if (this.selectedCard == null)
            {
                INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(338982));
            }
            else if (this.selectedCard.State != CardState.Normal)
            {
                // Locked picks one message; every other state that is not Normal, such as a
                // reported loss, picks the other.
                string stateText = (this.selectedCard.State == CardState.Locked) ? StringTable.StringDecoder.Decode(339024) : StringTable.StringDecoder.Decode(339016);
                INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(339032) + stateText + StringTable.StringDecoder.Decode(339052));
            }
            else if (this.countItems.Count > 0)
            {
                // The total is reset before summing, so an earlier attempt does not add to it. For
                // example, items of 30 and 50 give a total of 80.
                this.RechargeCountMoney = 0M;
                // The code is a decoded prefix followed by the current time in a decoded format.
                // Every log and count record of this payment carries this code.
                this.RechargeCountCode = StringTable.StringDecoder.Decode(339084) + DateTime.Now.ToString(StringTable.StringDecoder.Decode(339092));
                for (int i = 0; i < this.countItems.Count; i++)
                {
                    this.RechargeCountMoney += this.countItems[i].RecInfo.Money;
                }
                // The dialog receives the card, the total and the code. It reports the per-method
                // amounts back through CountPayConfirm.
                CountPayType payDialog = new CountPayType(this.selectedCard, this.RechargeCountMoney, this.RechargeCountCode);
                // A new dialog is created on each call, so the handler is attached to that
                // instance only.
                payDialog.CountPayConfirm += new CountPayHandler(this.ConfirmCountPay);
                // The dialog is modal. ConfirmCountPay runs only if the dialog raises
                // CountPayConfirm before it closes.
                payDialog.ShowDialog(this);
            }
            else
            {
                // With no items waiting, the view returns to the first tab and the grid is
                // cleared. RefreshCountItems then leaves countItems empty.
                this.payTypeTabs.SelectedIndex = 0;
                this.countGrid.Rows.Clear();
                this.RefreshCountItems();
                INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(339124));
            }
        }

        /// <summary>
        /// Callback that saves a count-card payment. The pay type decides which method each item's
        /// money is booked to. cardMoney is passed on to RechargeCount, and the other amounts go
        /// only into the memo text.
        /// </summary>
        private void ConfirmCountPay(RechargeType type, decimal cashMoney, decimal bankMoney, decimal wchatMoney, decimal alipayMoney, decimal cardMoney, decimal otherMoney, decimal newpayMoney)
        {
            // saved is declared outside the try so that the print check after the catch can read
            // it.
            bool saved = false;
            try
            {
                List<ModelRechargeLog> modelLogList = new List<ModelRechargeLog>();
                List<ModelCardByCount> modelCardByCountList = new List<ModelCardByCount>();
                List<ModelStaffMoney> staffMoneyList = new List<ModelStaffMoney>();
                JalviZo.BLL.Recharge recharge = new JalviZo.BLL.Recharge();
                DateTime now = DateTime.Now;
                // The memo joins the seven amounts in this order: cash, bank, wchat, alipay, card,
                // other, newpay.
                string memo = cashMoney + StringTable.StringDecoder.Decode(339160) + bankMoney + StringTable.StringDecoder.Decode(339166) + wchatMoney + StringTable.StringDecoder.Decode(339172) + alipayMoney + StringTable.StringDecoder.Decode(339178) + cardMoney + StringTable.StringDecoder.Decode(339184) + otherMoney + StringTable.StringDecoder.Decode(339190) + newpayMoney;
                
                // countLog is not added to any list. It only supplies the member ID, card ID and
                // name that are copied onto each item. int.Parse throws if memIdLabel is not
                // numeric, and the catch below handles that; SetEvent writes "0" there when no
                // member is picked.
                ModelRechargeLog countLog = new ModelRechargeLog(
                    int.Parse(memIdLabel.Text),
                    cardIdLabel.Text, 
                    memNameLabel.Text, 
                    type, 
                    this.RechargeCountMoney, 
                    memo, "", 
                    INTConfig.CurrentMaster.ID, 
                    INTConfig.CurrentMaster.Name, 
                    StringTable.StringDecoder.Decode(339196), 
                    this.RechargeCountCode, 0M);
                // The line format is rebuilt for each item so that it starts with that item's
                // number.
                string lineFormat = "";
                StringBuilder builder = new StringBuilder();
                int itemNo = 1;
                foreach (TempCountInfo info in this.countItems)
                {
                    // All per-item amounts start at zero, and only the slot that matches the pay
                    // type gets the item's full money. For example, with CountBank and an item of
                    // 50, bankPaid is 50 and the rest stay 0. A type not listed in the switch
                    // leaves every slot at 0.
                    decimal cardPaid = 0M;
                    decimal cashPaid = 0M;
                    decimal bankPaid = 0M;
                    decimal wchatPaid = 0M;
                    decimal alipayPaid = 0M;
                    decimal otherPaid = 0M;
                    decimal newpayPaid = 0M;
                    switch (type)
                    {
                        case RechargeType.CountCash:
                            cashPaid = info.RecInfo.Money;
                            break;
                        case RechargeType.CountBank:
                            bankPaid = info.RecInfo.Money;
                            break;
                        case RechargeType.CountWchat:
                            wchatPaid = info.RecInfo.Money;
                            break;
                        case RechargeType.CountAlipay:
                            alipayPaid = info.RecInfo.Money;
                            break;
                        case RechargeType.CountCard:
                            cardPaid = info.RecInfo.Money;
                            break;
                        case RechargeType.CountNewPay:
                            newpayPaid = info.RecInfo.Money;
                            break;
                        case RechargeType.CountOther:
                            otherPaid = info.RecInfo.Money;
                            break;
                    }
                    // Each item is stamped with the card, the member and the shared code, so all
                    // records of one payment can be matched by RechargeCountCode.
                    info.CountInfo.CardID = countLog.CardID;
                    info.CountInfo.ReCountCode = this.RechargeCountCode;
                    info.RecInfo.MemID = countLog.MemID;
                    info.RecInfo.CardID = countLog.CardID;
                    info.RecInfo.MemName = countLog.MemName;
                    info.RecInfo.ReCode = this.RechargeCountCode;
                    info.RecInfo.Type = type;
                    // This text uses a different order from the memo above: card, cash, bank,
                    // wchat, alipay, other, newpay.
                    info.RecInfo.MoneyInfo = cardPaid + StringTable.StringDecoder.Decode(339212) + cashPaid + StringTable.StringDecoder.Decode(339218) + bankPaid + StringTable.StringDecoder.Decode(339224) + wchatPaid + StringTable.StringDecoder.Decode(339230) + alipayPaid + StringTable.StringDecoder.Decode(339236) + otherPaid + StringTable.StringDecoder.Decode(339242) + newpayPaid;
                    // Staff entries are sent only for items that carry one. Items created by
                    // AddCountItem have a null StaffMoneyInfo.
                    if (info.StaffMoneyInfo != null)
                    {
                        info.StaffMoneyInfo.GoodsName = info.CountInfo.Msg;
                        info.StaffMoneyInfo.OrderCode = this.RechargeCountCode;
                        info.StaffMoneyInfo.Remark = StringTable.StringDecoder.Decode(339248) + countLog.CardID + StringTable.StringDecoder.Decode(339258) + countLog.MemName + StringTable.StringDecoder.Decode(339270) + info.RecInfo.Money.ToString(StringTable.StringDecoder.Decode(339284)) + StringTable.StringDecoder.Decode(339298);
                        staffMoneyList.Add(info.StaffMoneyInfo);
                    }
                    modelLogList.Add(info.RecInfo);
                    modelCardByCountList.Add(info.CountInfo);
                    // The item number is put in front of a decoded format string. It is filled
                    // with four values: the goods text, a decoded label chosen by whether GoodsID
                    // is 0, the formatted money and the total count.
                    lineFormat = itemNo.ToString() + StringTable.StringDecoder.Decode(339310);
                    builder.AppendFormat(lineFormat, new object[] { info.CountInfo.Msg, (info.CountInfo.GoodsID == 0) ? StringTable.StringDecoder.Decode(339388) : StringTable.StringDecoder.Decode(339380), info.CountInfo.Money.ToString(StringTable.StringDecoder.Decode(339396)), info.CountInfo.TotalCount.ToString() });
                    itemNo++;
                }
                // All lists and the amount paid from the card are saved in one call. A false result shows the
                // failure message, and the grid is still reset.
                saved = recharge.RechargeCount(modelLogList, modelCardByCountList, staffMoneyList, cardMoney, int.Parse(memIdLabel.Text), now);
                if (saved)
                {
                    // The card is read again so that its balance and counts reflect the save. The
                    // SMS and any later print use this fresh copy.
                    this.selectedCard = new MemCard().GetModel(this.selectedCard.ID);
                    if (INTConfig.EnableSMS && this.sendSmsCheckBox.Checked)
                    {
                        // The separator is added only between entries, so the first entry has none
                        // in front of it.
                        int totalCount = 0;
                        string itemsText = "";
                        foreach (TempCountInfo info in this.countItems)
                        {
                            totalCount += info.CountInfo.TotalCount;
                            itemsText += ((itemsText != "") ? StringTable.StringDecoder.Decode(339410) : "") + info.CountInfo.Msg + info.CountInfo.TotalCount + StringTable.StringDecoder.Decode(339416);
                        }
                        // SMS kind 3 carries the summed count and the payment total.
                        SMSFunction.SendSmsToMem(3, this.selectedCard, totalCount, this.RechargeCountMoney, 0M, 0, itemsText);
                    }
                    // Reloads the member panel and the count history grid.
                    this.RefreshLog();
                    // The system log is a formatted header with the member name, card ID and code,
                    // followed by one line per item.
                    PublicMethod.AddSysLog(INTConfig.CurrentMaster, StringTable.StringDecoder.Decode(339422), string.Format(StringTable.StringDecoder.Decode(339434), this.memNameLabel.Text, this.cardIdLabel.Text, this.RechargeCountCode) + builder.ToString());
                    INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(339492));
                    // After success the grid is cleared, countItems becomes empty and the goods
                    // menu is rebuilt.
                    this.payTypeTabs.SelectedIndex = 0;
                    this.countGrid.Rows.Clear();
                    this.RefreshCountItems();
                    this.CountPayGoodsList();
                }
                else
                {
                    // A failed save resets the same way, so the staff must enter the items again.
                    INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(339510));
                    this.payTypeTabs.SelectedIndex = 0;
                    this.countGrid.Rows.Clear();
                    this.RefreshCountItems();
                    this.CountPayGoodsList();
                }
            }
            catch (Exception exception)
            {
                // Any exception, including a parse failure, only shows its message. In that case
                // the grid and the items are kept.
                MessageBox.Show(exception.Message, StringTable.StringDecoder.Decode(339528), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Printing is started only for a top-up that was stored, even when a later step threw.
            if (saved && PrintCardConfig.Enable)
            {
                this.PrintSelectedCard();
            }
        }

        /// <summary>
        /// Prints the card of the member picked on its own thread, so the form is not blocked
        /// while the card prints.
        /// </summary>
        private void PrintSelectedCard()
        {
            // The worker gets this form, a print operation and the card object current at this
            // call. A later assignment to selectedCard does not change what this worker prints.
            PrintCardWorker worker = new PrintCardWorker();
            worker.owner = this;
            worker.opera = PrintCardBuilderFactory.BuildPrintOpera();
            worker.cardData = new MemberCardData { cardInfo = this.selectedCard };
            // A new Thread is a foreground thread by default, so the process keeps running until
            // Print returns.
            new Thread(new ThreadStart(worker.Print)).Start();
        }

        /// <summary>
        /// When the user closes the form while a Normal card has items waiting, those items are
        /// discarded and Close is called. In every other case closing goes ahead unchanged.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.selectedCard != null) && (this.selectedCard.State == CardState.Normal))
            {
                if ((this.countGrid.Rows.Count != 0) && (e.CloseReason == CloseReason.UserClosing))
                {
                    this.countGrid.Rows.Clear();
                    this.countItems.Clear();
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Picks a member, but rejects the card if it has expired. An accepted card is shown, and
        /// in count mode countItems is rebuilt from the grid. The records grid is then reloaded for
        /// the card.
        /// </summary>
        private void SetSelectedCard(ModelMemCard member)
        {
            this.selectedCard = member;
            // Expiry applies only when IsPast is 1. For example, IsPast 1 with a PastTime of
            // yesterday is rejected, while IsPast 0 is accepted whatever PastTime holds.
            if ((this.selectedCard.IsPast == 1) && (this.selectedCard.PastTime <= DateTime.Now))
            {
                this.selectedCard = null;
                this.activityRule = null;
                this.SetEvent();
                INTConfig.AutoClosingMessageBox.Show(StringTable.StringDecoder.Decode(339536));
                // Clearing the search box lets the staff type another card at once.
                this.memberSearch.CardID = "";
            }
            else
            {
                if (this.confirmDialog != null)
                {
                    this.warningLabel.Visible = false;
                    this.selectedCard = member;
                    this.LoadMemInfo(this.selectedCard);
                }
                else
                {
                    this.warningLabel.Visible = true;
                    this.selectedCard = member;
                    this.LoadMemInfo(this.selectedCard);
                    // Only count mode needs the pending items rebuilt here; stored-value mode has
                    // none.
                    if (this.CurrentRecType == 2)
                    {
                        this.RefreshCountItems();
                    }
                }
                this.LoadRecords();
            }
        }

        /// <summary>
        /// Shows the records grid in place of the empty label and fills it.
        /// </summary>
        private void ShowRecordsView(object sender, EventArgs e)
        {
            this.emptyLabel.Visible = false;
            this.recordGrid.Visible = true;
            this.LoadRecords();
        }

        /// <summary>
        /// Fills recordGrid with the picked card's records. Columns are created only while the grid
        /// has none, so the layout chosen by CurrentRecType on the first call stays for the life of
        /// the form. Rows are cleared first, so with no member picked the grid is left empty.
        /// </summary>
        private void LoadRecords()
        {
            this.recordGrid.Rows.Clear();
            if (this.CurrentRecType == 1)
            {
                if (this.recordGrid.Columns.Count == 0)
                {
                    // The first column is hidden and holds the record ID, matching the first value
                    // of each row that is added below.
                    DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
                    idColumn.Visible = false;
                    this.recordGrid.Columns.Add(idColumn);
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339592), 90));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339604), 90));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339616), 90));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339626), 90));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339638), 160));
                }
                if (this.selectedCard == null)
                {
                    return;
                }
                // The card ID is placed inside a decoded filter text, with single quotes doubled
                // by EscapeSql. For example, O'Neil becomes O''Neil.
                string where = StringTable.StringDecoder.Decode(339650) + this.EscapeSql(this.selectedCard.CardID) + StringTable.StringDecoder.Decode(339780);
                DataTable table = new JalviZo.BLL.Recharge().GetList(where).Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    // When this decoded column is empty, a decoded default is written into a
                    // column of the row before it is shown.
                    if (row[StringTable.StringDecoder.Decode(339786)].ToString() == "")
                    {
                        row[StringTable.StringDecoder.Decode(339808)] = StringTable.StringDecoder.Decode(339830);
                    }
                    // decimal.Parse throws FormatException when a money cell is empty or not
                    // numeric. The type column is shown through PathMap, looked up by the cell's
                    // text.
                    this.recordGrid.Rows.Add(new object[] { row[StringTable.StringDecoder.Decode(339842)].ToString(), decimal.Parse(row[StringTable.StringDecoder.Decode(339850)].ToString()).ToString(StringTable.StringDecoder.Decode(339864)), decimal.Parse(row[StringTable.StringDecoder.Decode(339878)].ToString()).ToString(StringTable.StringDecoder.Decode(339900)), row[StringTable.StringDecoder.Decode(339912)].ToString(), StringResources.StringTables.PathMap[row[StringTable.StringDecoder.Decode(339936)].ToString()], row[StringTable.StringDecoder.Decode(339948)].ToString() });
                }
            }
            else
            {
                if (this.recordGrid.Columns.Count == 0)
                {
                    DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
                    idColumn.Visible = false;
                    this.recordGrid.Columns.Add(idColumn);
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339972), 100));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339984), 100));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(339992), 60));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(340000), 100));
                    this.recordGrid.Columns.Add(this.CreateColumn(StringTable.StringDecoder.Decode(340010), 145));
                }
                if (this.selectedCard == null)
                {
                    return;
                }
                string where = StringTable.StringDecoder.Decode(340022) + this.EscapeSql(this.selectedCard.CardID) + StringTable.StringDecoder.Decode(340198);
                DataTable table = new JalviZo.BLL.Recharge().GetList(where).Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    // One column is split on each character of a decoded separator. The fourth and
                    // third parts are shown when they exist; for example, a value with three parts
                    // shows an empty cell in place of the fourth.
                    string[] parts = row[StringTable.StringDecoder.Decode(340204)].ToString().Split(StringTable.StringDecoder.Decode(340226).ToCharArray());
                    this.recordGrid.Rows.Add(new object[] { row[StringTable.StringDecoder.Decode(340232)].ToString(), decimal.Parse(row[StringTable.StringDecoder.Decode(340240)].ToString()).ToString(StringTable.StringDecoder.Decode(340254)), (parts.Length > 3) ? parts[3] : "", (parts.Length > 2) ? parts[2] : "", row[StringTable.StringDecoder.Decode(340268)].ToString(), row[StringTable.StringDecoder.Decode(340292)].ToString() });
                }
            }
        }

        /// <summary>
        /// Builds a text column with the given header and width in pixels.
        /// </summary>
        private DataGridViewTextBoxColumn CreateColumn(string headerText, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.HeaderText = headerText;
            column.Width = width;
            return column;
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a quoted text literal. A null
        /// value is returned as null.
        /// </summary>
        private string EscapeSql(string value)
        {
            return (value == null) ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// A right-click on a data row selects it and opens the context menu at the cursor. Header
        /// clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void HandleRecordGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0))
            {
                this.recordGrid.Rows[e.RowIndex].Selected = true;
                Point point = this.recordGrid.PointToClient(Cursor.Position);
                this.gridContextMenu.Show(this.recordGrid, point);
            }
        }

        /// <summary>
        /// The member currently picked, or null when there is none. Every pay path checks it first.
        /// </summary>
        private ModelMemCard selectedCard;
        /// <summary>
        /// Mirrors the Tag of each countGrid row, in row order. RefreshCountItems rebuilds it after
        /// the grid changes.
        /// </summary>
        private List<TempCountInfo> countItems = new List<TempCountInfo>();
        /// <summary>
        /// Total of the pending items, set by StartRecharge and read by ConfirmCountPay.
        /// </summary>
        private decimal RechargeCountMoney;
        /// <summary>
        /// Payment code shared by every record of one count payment, set together with the total.
        /// </summary>
        private string RechargeCountCode;
        private object activityRule;
        private Form confirmDialog;
        /// <summary>
        /// Member to open with, given to the constructor. 0 or less means none.
        /// </summary>
        private readonly int memId;
        /// <summary>
        /// Goods menu shown by the add link, filled by CountPayGoodsList.
        /// </summary>
        private readonly ContextMenuStrip countGoodsMenu = new ContextMenuStrip();

        /// <summary>
        /// 1: stored-value top-up (储值卡充值); 2: count-card top-up (计次卡充次).
        /// </summary>
        public int CurrentRecType = 1;

        /// <summary>
        /// Raised after a top-up has changed the member, so the member list reloads.
        /// </summary>
        public event RefreshHandler MemListRefresh;

        /// <summary>
        /// Opens with no member picked.
        /// </summary>
        public RechargeMoney() : this(0)
        {
        }

        /// <summary>
        /// Opens the screen with the member of this ID picked (0: none).
        /// </summary>
        public RechargeMoney(int memId)
        {
            // The controls must exist before any field or handler uses them.
            InitializeComponent();
            this.memId = memId;
        }

        /// <summary>
        /// Fills the pay options, applies the SMS and print settings and lays out the screen for
        /// the mode. It then picks the member from memId, or shows an empty panel.
        /// </summary>
        private void HandleLoad(object sender, EventArgs e)
        {
            // HandleRechargeClick treats index 1 (充原金额) as taking money already on the card,
            // without payment.
            typeComboBox.Items.AddRange(new object[] { "会员充值", "充原金额" });
            typeComboBox.SelectedIndex = 0;
            payComboBox.DisplayMember = "Key";
            // Each entry pairs a display name with a pay code. HandleRechargeClick looks these
            // codes up in its own list {1, 6, 8, 10, 15}. A code missing from that list gives
            // IndexOf -1, and indexing the types array with it throws.
            payComboBox.Items.AddRange(new object[] { new DictionaryEntry("现金", 1), new DictionaryEntry("银联卡", 6), new DictionaryEntry("微信", 8), new DictionaryEntry("支付宝", 10), new DictionaryEntry("新生支付", 15) });
            payComboBox.SelectedIndex = 0;
            amountTextBox.Text = "0";
            secondAmountTextBox.Text = "0";
            rechargeSmsCheckBox.Visible = INTConfig.EnableSMS;
            rechargeSmsCheckBox.Checked = INTConfig.EnableSMS;
            sendSmsCheckBox.Checked = INTConfig.EnableSMS;
            // A print box is ticked only when automatic printing and that mode's print setting are
            // both on.
            rechargePrintCheckBox.Checked = INTConfig.Print_AutoPrint && INTConfig.RechargePrint;
            countPrintCheckBox.Checked = INTConfig.Print_AutoPrint && INTConfig.CountPrint;
            // CurrentRecType is a public field, so it must be set before the form loads for this
            // layout to apply.
            if (CurrentRecType == 2)
            {
                // The count-card tabs take the place of the stored-value group.
                rechargeGroup.Visible = false;
                payTypeTabs.Location = rechargeGroup.Location;
            }
            CountPayGoodsList();
            // A missing member gives null and is handled the same as no ID.
            ModelMemCard card = (memId > 0) ? new MemCard().GetModel(memId) : null;
            if (card != null)
            {
                memberSearch.CardID = card.CardID;
                // The search box shows the card ID, and SetSelectedCard still rejects an expired
                // card.
                SetSelectedCard(card);
            }
            else
            {
                SetEvent();
            }
        }

        /// <summary>
        /// Focus goes to the search box until a member is picked. In stored-value mode it then goes
        /// to the amount box.
        /// </summary>
        private void HandleActivated(object sender, EventArgs e)
        {
            if (selectedCard == null)
            {
                memberSearch.Select();
            }
            else if (CurrentRecType != 2)
            {
                amountTextBox.Select();
            }
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the member picked, or clears the display when none is.
        /// </summary>
        private void SetEvent()
        {
            // "0" keeps int.Parse in ConfirmCountPay from failing when no member is shown.
            if (selectedCard == null)
            {
                memIdLabel.Text = "0";
                memNameLabel.Text = cardIdLabel.Text = "";
                leftValue2Label.Text = leftValue3Label.Text = leftValue4Label.Text = "";
                rightValue2Label.Text = rightValue3Label.Text = rightValue4Label.Text = "";
                memberPhoto.PhotoPath = "";
                historyGrid.Rows.Clear();
            }
            else
            {
                LoadMemInfo(selectedCard);
            }
        }

        /// <summary>
        /// Copies the card into the labels and photo, then lists its count records. Money values
        /// are shown with two decimals.
        /// </summary>
        private void LoadMemInfo(ModelMemCard card)
        {
            memIdLabel.Text = card.ID.ToString();
            memNameLabel.Text = card.Name;
            cardIdLabel.Text = card.CardID;
            leftValue2Label.Text = card.Money.ToString("0.00");
            leftValue3Label.Text = card.Point.ToString();
            leftValue4Label.Text = card.TotalMoney.ToString("0.00");
            rightValue2Label.Text = card.Mobile;
            rightValue3Label.Text = card.OverCount.ToString();
            // The expiry date is shown only for cards that expire.
            rightValue4Label.Text = (card.IsPast == 1) ? card.PastTime.ToString("yyyy-MM-dd") : "";
            memberPhoto.PhotoPath = card.Photo ?? "";
            // The card's count records (one row per item bought) in the history tab.
            historyGrid.Rows.Clear();
            // Each call reads the count records of the card ID from the store again.
            foreach (ModelCardByCount item in new CardByCount().GetModelListByCardID(card.CardID))
            {
                historyGrid.Rows.Add(new object[] { item.ID.ToString(), item.Msg, item.TotalCount.ToString(), item.OverCount.ToString(), item.Money.ToString("0.00"), item.CreateTime.ToString("yyyy-MM-dd HH:mm"), item.ReCountCode });
            }
        }

        /// <summary>
        /// Shows the member again, with the count records, after a top-up.
        /// </summary>
        private void RefreshLog()
        {
            if (selectedCard != null)
            {
                LoadMemInfo(selectedCard);
            }
        }

        /// <summary>
        /// The items waiting to be paid are the rows of the count grid.
        /// </summary>
        private void RefreshCountItems()
        {
            // Cleared first, so rows that were removed do not stay in the list.
            countItems.Clear();
            foreach (DataGridViewRow row in countGrid.Rows)
            {
                countItems.Add((TempCountInfo)row.Tag);
            }
        }

        /// <summary>
        /// Lists the goods that can be bought by count, for the add link.
        /// </summary>
        private void CountPayGoodsList()
        {
            // Cleared first, so repeated calls do not add the goods twice.
            countGoodsMenu.Items.Clear();
            foreach (ModelGoods goods in new Goods().GetModelList(""))
            {
                // Each item shows the name and a two-decimal price and keeps the goods in its Tag
                // for the click handler.
                ToolStripItem item = countGoodsMenu.Items.Add(goods.Name + "  " + goods.Price.ToString("0.00"));
                item.Tag = goods;
                item.Click += new EventHandler(HandleCountGoodsClick);
            }
        }

        private void HandleCountGoodsClick(object sender, EventArgs e)
        {
            // The goods come from the Tag set in CountPayGoodsList.
            AddCountItem((ModelGoods)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Adds one count of the goods to the items waiting to be paid.
        /// </summary>
        private void AddCountItem(ModelGoods goods)
        {
            // Adds one count of the goods, merging it into that goods' row if the row already
            // exists. For example, goods priced 20 clicked three times give TotalCount 3,
            // OverCount 3 and Money 60.
            if (selectedCard == null)
            {
                INTConfig.AutoClosingMessageBox.Show("请先选择会员！");
                return;
            }
            DataGridViewRow row = null;
            // If more than one row matched, the last one would win. This method itself never adds
            // a second row for the same goods.
            foreach (DataGridViewRow r in countGrid.Rows)
            {
                if (((TempCountInfo)r.Tag).CountInfo.GoodsID == goods.ID)
                {
                    row = r;
                }
            }
            if (row == null)
            {
                // A new row starts with zero counts and money and no staff entry. The log's type
                // is replaced later by ConfirmCountPay.
                ModelCardByCount count = new ModelCardByCount(goods.ID, selectedCard.ID, 0, goods.Name, 0M, DateTime.Now, DateTime.Now, 0, 0);
                ModelRechargeLog log = new ModelRechargeLog(RechargeType.CountCash, 0M, 0M, "", "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "");
                // Rows.Add() returns the index of the new row.
                row = countGrid.Rows[countGrid.Rows.Add()];
                row.Tag = new TempCountInfo(count, log, null);
            }
            TempCountInfo info = (TempCountInfo)row.Tag;
            info.CountInfo.TotalCount++;
            info.CountInfo.OverCount++;
            info.CountInfo.Money += goods.Price;
            // RecInfo.Money follows the row total, and StartRecharge sums it.
            info.RecInfo.Money = info.CountInfo.Money;
            info.RecInfo.OperateInfo = "0[" + goods.ID + "],计次:" + info.CountInfo.TotalCount + "次->" + goods.Name;
            info.RecInfo.Remark = "计次充值,所持用户:" + selectedCard.Name + ",计次" + goods.Name + ",数量:" + info.CountInfo.TotalCount + ",金额:" + info.CountInfo.Money.ToString("0.00");
            // The cells are the goods ID, the name, the count, the unit price and the row total.
            row.SetValues(goods.ID.ToString(), goods.Name, info.CountInfo.TotalCount.ToString(), goods.Price.ToString("0.00"), info.CountInfo.Money.ToString("0.00"));
            RefreshCountItems();
        }

        /// <summary>
        /// Links under the count grid: add an item, remove the selected one, remove all.
        /// </summary>
        private void HandleCountLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any sender other than the add and remove links clears all the rows.
            if (sender == addItemLink)
            {
                // The menu opens just under the link.
                countGoodsMenu.Show(addItemLink, new Point(0, addItemLink.Height));
            }
            else if (sender == removeItemLink)
            {
                if (countGrid.CurrentRow != null)
                {
                    countGrid.Rows.Remove(countGrid.CurrentRow);
                }
            }
            else
            {
                countGrid.Rows.Clear();
            }
            // countItems is rebuilt after every link click so that it matches the grid.
            RefreshCountItems();
        }

        private void HandleSearchActionClick(object sender, EventArgs e)
        {
            // The member is looked up by the card ID with spaces trimmed.
            ModelMemCard card = new MemCard().NewGetModel(memberSearch.CardID.Trim());
            if (card == null)
            {
                INTConfig.AutoClosingMessageBox.Show("没有找到卡号为 " + memberSearch.CardID.Trim() + " 的会员！");
                return;
            }
            SetSelectedCard(card);
        }

        /// <summary>
        /// Drops the member picked, for the next one.
        /// </summary>
        private void HandleSearchExtraClick(object sender, EventArgs e)
        {
            // Drops the member picked, clears the search and empties the panel.
            selectedCard = null;
            memberSearch.CardID = "";
            SetEvent();
            memberSearch.Select();
        }

        private void HandleTypeChanged(object sender, EventArgs e)
        {
            // Money already on the card (充原金额) is taken without payment.
            payPanel.Enabled = typeComboBox.SelectedIndex == 0;
        }

        private void HandlePayChanged(object sender, EventArgs e)
        {
            // The pay value follows the amount, so changing the method keeps the same sum.
            payValueTextBox.Text = amountTextBox.Text;
        }

        private void HandleAmountChanged(object sender, EventArgs e)
        {
            payValueTextBox.Text = amountTextBox.Text;
            ShowTotal();
        }

        private void HandleSecondAmountChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }

        /// <summary>
        /// Amount plus gift: what the balance rises by.
        /// </summary>
        private void ShowTotal()
        {
            // Text that cannot be parsed counts as 0. For example, "abc" plus "5" shows 5.00.
            decimal money;
            decimal give;
            decimal.TryParse(amountTextBox.Text, out money);
            decimal.TryParse(secondAmountTextBox.Text, out give);
            totalValueLabel.Text = (money + give).ToString("0.00");
        }

        /// <summary>
        /// The whole value is selected, so typing replaces it.
        /// </summary>
        private void HandleAmountEnter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void HandleAmountLeave(object sender, EventArgs e)
        {
            // A blank box becomes "0", so later parsing sees a number.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
        }

        private void HandleAmountKeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the amount to the gift, and from the gift to the remark.
            if (e.KeyCode == Keys.Enter)
            {
                secondAmountTextBox.Select();
            }
        }

        private void HandleSecondAmountKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                remarkTextBox.Select();
            }
        }

        private void HandleRemarkKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter in the remark starts the top-up.
            if (e.KeyCode == Keys.Enter && e.Control)
            {
                HandleRechargeClick(sender, e);
            }
        }

        /// <summary>
        /// The amount boxes take digits and one decimal point; the remark takes no quotes.
        /// </summary>
        private void HandleInputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are filtered only as they are typed, so text set in code is not checked here.
            TextBox box = (TextBox)sender;
            if (box == remarkTextBox)
            {
                e.Handled = e.KeyChar == '\'';
                return;
            }
            // Control keys such as Backspace pass. A second point is refused; for example, typing
            // '.' into "12.5" is ignored.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || box.Text.Contains("."));
        }

        private void HandleMenuItemClick(object sender, EventArgs e)
        {
            // The first menu item reloads the records. Any other item copies the selected row,
            // when there is one.
            if (sender == firstMenuItem)
            {
                LoadRecords();
            }
            else if (recordGrid.SelectedRows.Count > 0)
            {
                // Copies the selected record's cells, tab-separated.
                StringBuilder text = new StringBuilder();
                foreach (DataGridViewCell cell in recordGrid.SelectedRows[0].Cells)
                {
                    text.Append(cell.FormattedValue).Append('\t');
                }
                // The tab after the last cell is trimmed off.
                Clipboard.SetText(text.ToString().TrimEnd('\t'));
            }
        }

        /// <summary>
        /// 储值充值: the amount and the gift go onto the member's balance, with one recharge log.
        /// </summary>
        private void HandleRechargeClick(object sender, EventArgs e)
        {
            // Checks the member, the card state, the amounts, the settings and the limit, in that
            // order. Each check returns before anything is written.
            if (selectedCard == null)
            {
                INTConfig.AutoClosingMessageBox.Show("请先选择会员！");
                memberSearch.Select();
                return;
            }
            if (selectedCard.State != CardState.Normal)
            {
                INTConfig.AutoClosingMessageBox.Show("此卡已" + ((selectedCard.State == CardState.Locked) ? "锁定" : "挂失") + ",不能充值！");
                return;
            }
            decimal money;
            decimal give;
            // Both values must parse and be non-negative, and their sum must be positive. For
            // example, an amount of 0 with a gift of 10 passes this check.
            if (!decimal.TryParse(amountTextBox.Text.Trim(), out money) || !decimal.TryParse(secondAmountTextBox.Text.Trim(), out give) || money < 0M || give < 0M || money + give <= 0M)
            {
                INTConfig.AutoClosingMessageBox.Show("请输入正确的充值金额！");
                amountTextBox.Select();
                return;
            }
            bool initMoney = typeComboBox.SelectedIndex == 1;
            if (initMoney && INTConfig.Member_NotAllowInitMoney)
            {
                INTConfig.AutoClosingMessageBox.Show("系统设置不允许充原金额！");
                return;
            }
            // The limit applies to the amount alone, not to the gift. An amount of 0 with a gift
            // is refused whenever the limit is above 0.
            if (money < INTConfig.Member_RechargeLimit)
            {
                INTConfig.AutoClosingMessageBox.Show("充值金额不能小于" + INTConfig.Member_RechargeLimit.ToString("0.00") + "元！");
                amountTextBox.Select();
                return;
            }
            // The paid amount goes into the slot of its pay method: card, cash, bank, wchat, alipay, other, newpay.
            decimal[] slots = new decimal[7];
            // Money already on the card keeps this type, with every slot at 0.
            RechargeType type = RechargeType.CardInitMoney;
            if (!initMoney)
            {
                // Reads the pay code stored in the DictionaryEntry picked in HandleLoad.
                int pay = (int)((DictionaryEntry)payComboBox.SelectedItem).Value;
                int[] codes = { 1, 6, 8, 10, 15 };
                RechargeType[] types = { RechargeType.RechargeCash, RechargeType.RechargeBank, RechargeType.RechangeWchat, RechargeType.RechargeAlipay, RechargeType.RechargeNewPay };
                int i = Array.IndexOf(codes, pay);
                type = types[i];
                // The code's index gives the type and the slot. Cash 0 goes to slot 1, bank 1 to
                // slot 2, wchat 2 to 3 and alipay 3 to 4, while newpay 4 skips to slot 6. For
                // example, 银联卡 (code 6) gives index 1, RechargeBank and slots[2] = money. Slots 0
                // and 5 are never set here.
                slots[(i == 4) ? 6 : i + 1] = money;
            }
            string moneyInfo = slots[0] + "元,现金支付:" + slots[1] + "元,银联支付:" + slots[2] + "元,微信支付:" + slots[3] + "元,支付宝支付:" + slots[4] + "元," + slots[5] + "元," + slots[6];
            string remark = ((typeComboBox.SelectedIndex == 1) ? "充原金额" : "会员充值") + ",卡号:" + selectedCard.CardID + ",会员:" + selectedCard.Name + ",充值金额:" + money.ToString("0.00") + ",赠送金额:" + give.ToString("0.00") + (remarkTextBox.Text.Trim() == "" ? "" : "," + remarkTextBox.Text.Trim());
            // The code is "CZ" followed by the time down to ten-thousandths of a second.
            string code = "CZ" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
            // 新生支付 is recorded only once NewPay says the order was paid, as in the register screen.
            if (type == RechargeType.RechargeNewPay && INTConfig.SysIsNewPayCode && !NewPaySubmit.Pay(this, code, money))
            {
                // No NewPay call is made for other methods or when SysIsNewPayCode is off. A
                // payment that fails returns before any log is written.
                INTConfig.AutoClosingMessageBox.Show("充值失败！");
                return;
            }
            // The amount and the gift are stored separately, with the gift passed last.
            ModelRechargeLog log = new ModelRechargeLog(selectedCard.ID, selectedCard.CardID, selectedCard.Name, type, money, moneyInfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, remark, code, give);
            if (!new JalviZo.BLL.Recharge().RechargeMoney(log))
            {
                INTConfig.AutoClosingMessageBox.Show("充值失败！");
                return;
            }
            // The card is read again, so the balance shown, the SMS and the print reflect the
            // top-up.
            selectedCard = new MemCard().GetModel(selectedCard.ID);
            RefreshLog();
            if (INTConfig.EnableSMS && rechargeSmsCheckBox.Checked)
            {
                // SMS kind 2 carries the amount and the gift.
                SMSFunction.SendSmsToMem(2, selectedCard, 0, money, give, 0, "");
            }
            // The system log ends with the new balance.
            PublicMethod.AddSysLog(INTConfig.CurrentMaster, "会员充值", remark + ",余额:" + selectedCard.Money.ToString("0.00"));
            if (rechargePrintCheckBox.Checked && PrintCardConfig.Enable)
            {
                PrintSelectedCard();
            }
            // The event is raised only when a listener is attached.
            if (MemListRefresh != null)
            {
                MemListRefresh();
            }
            INTConfig.AutoClosingMessageBox.Show("充值成功！当前余额:" + selectedCard.Money.ToString("0.00") + "元");
            // Resetting the boxes fires the change handlers, which bring the total back to 0.00.
            amountTextBox.Text = "0";
            secondAmountTextBox.Text = "0";
            remarkTextBox.Text = "";
        }
    }
}
