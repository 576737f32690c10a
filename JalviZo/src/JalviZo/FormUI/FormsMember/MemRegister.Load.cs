/*
 * Sets up the member register/edit dialog and supplies its helpers. MemRegister_Load fills the
 * combo boxes, the staff and level lists and the default amounts. It then adds one box per custom
 * field, tries to build the card printer, and shows the member being edited when one is given
 * directly or by EditMemID. IsValueLegal and CustomFieldValues read the boxes back.
 * PrintMemberCard, RechargePrint and CountPrint print from RegisterMem, RegisterRecharge and
 * RegisterlistCount, so those fields must be assigned before the matching print runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using JalviZo.OEM;
using JalviZo.FormUI.FormsSMS;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员登记/修改: constructor, load and the helpers the save calls.
    /// </summary>
    public partial class MemRegister
    {
        /// <summary>
        /// The member to edit; null registers a new member.
        /// </summary>
        public ModelMemCard Meminfo;
        /// <summary>
        /// ID of the member to edit when Meminfo is not given.
        /// </summary>
        public int EditMemID;
        /// <summary>
        /// Raised after a member was saved, so the member list reloads.
        /// </summary>
        public event RefreshHandler MemListRefresh;

        /// <summary>
        /// Has no initial value; CountPrint loops over it, so it must be assigned before CountPrint
        /// is called.
        /// </summary>
        private List<TempCountInfo> RegisterlistCount;
        private List<TempCountInfo> listCountInfo = new List<TempCountInfo>();
        private List<TempRemind> RegisterlistRemind = new List<TempRemind>();
        private bool OpenPrintDone;
        private bool IsModify;
        /// <summary>
        /// Set by memRegister_eventNewPay from the payment result.
        /// </summary>
        private bool bAddMemResult;
        private MemCard bllMem = new MemCard();
        /// <summary>
        /// Read only by GetFingerFlag in this code.
        /// </summary>
        private byte[] fingerCode;
        private ModelCardLevel cardlevelInfo;
        private string PayMoneyInfo = "";
        private ModelMemCard RegisterMem;
        private ModelRechargeLog RegisterRecharge;
        /// <summary>
        /// Keyed by custom column name; AddCustomFieldBoxes fills it, and ShowMember and
        /// CustomFieldValues read it.
        /// </summary>
        private Dictionary<string, TextBox> customFieldBoxes = new Dictionary<string, TextBox>();

        public MemRegister()
        {
            // Builds only the fixed controls; list contents, defaults and custom boxes are added
            // in MemRegister_Load.
            InitializeComponent();
        }

        private void MemRegister_Load(object sender, EventArgs e)
        {
            // Each item is a DictionaryEntry: Key is the text shown (DisplayMember is set to "Key"
            // below) and Value is the stored code that SelectValue matches.
            cbMemCardLabelSex.Items.Add(new DictionaryEntry("男", 0));
            cbMemCardLabelSex.Items.Add(new DictionaryEntry("女", 1));
            cbMemCardLabelState.Items.Add(new DictionaryEntry("正常", 0));
            cbMemCardLabelState.Items.Add(new DictionaryEntry("停用", 1));
            cbMemCardLabelState.Items.Add(new DictionaryEntry("挂失", 2));
            cbPayType.Items.Add(new DictionaryEntry("请选择付款方式", 0));
            cbPayType.Items.Add(new DictionaryEntry("现金", 1));
            cbPayType.Items.Add(new DictionaryEntry("银联", 6));
            cbPayType.Items.Add(new DictionaryEntry("微信", 8));
            cbPayType.Items.Add(new DictionaryEntry("支付宝", 10));
            cbPayType.Items.Add(new DictionaryEntry("新生支付", 15));
            // The staff table is read once and fills both commission combos; each combo starts
            // with "无" carrying ID 0.
            DataTable staff = new StaffCommission().GetStaff().Tables[0];
            foreach (ComboBox staffCombo in new ComboBox[] { cbPersonCommission, cbStaffCommission })
            {
                staffCombo.Items.Add(new DictionaryEntry("无", 0));
                foreach (DataRow row in staff.Rows)
                {
                    staffCombo.Items.Add(new DictionaryEntry(row["StaffName"].ToString(), row["ID"]));
                }
            }
            // Selecting index 0 leaves sex 男, state 正常, the pay-type prompt with value 0 and "无"
            // for both commission combos.
            foreach (ComboBox combo in new ComboBox[] { cbMemCardLabelSex, cbMemCardLabelState, cbPayType, cbPersonCommission, cbStaffCommission })
            {
                combo.DisplayMember = "Key";
                combo.SelectedIndex = 0;
            }
            // Levels use ComplexItemModel rather than DictionaryEntry, so ShowMember matches them
            // through ValueMember instead of SelectValue. With no levels nothing is selected, and
            // IsValueLegal then rejects the save.
            foreach (ModelCardLevel level in new CardLevel().GetModelList())
            {
                ItemLevel.Items.Add(new ComplexItemModel(level.LevelName, level.ID));
            }
            if (ItemLevel.Items.Count > 0)
            {
                ItemLevel.SelectedIndex = 0;
            }
            // These defaults let the amount check in IsValueLegal pass when the user types
            // nothing.
            foreach (TextBox box in new TextBox[] { txtMemCardLabelCardMoney, txtMemCardLabelGiveMoney, txtMemCardLabelRMoney, txtMemCardLabelPayMoney, txtMemCardLabelFeeGiveMoney, txtPersonCommission, txtStaffCommission })
            {
                box.Text = "0.00";
            }
            txtMemCardLabelPoint.Text = "0";
            dateTimePickerBirthDate.Checked = false;
            dateTimePickerMemCardLabelCreate.Value = DateTime.Now;
            checkBoxSendSMS.Checked = INTConfig.EnableSMS;
            checkBoxAutoPrint.Checked = INTConfig.Print_AutoPrint;
            // Must run before ShowMember, which fills custom boxes only when customFieldBoxes is
            // not empty.
            AddCustomFieldBoxes();
            // OpenPrintDone records whether the printer object could be built; an exception is
            // caught and only clears the flag.
            if (PrintCardConfig.Enable)
            {
                try
                {
                    PrintCardBuilderFactory.BuildPrintOpera();
                    OpenPrintDone = true;
                }
                catch (Exception)
                {
                    OpenPrintDone = false;
                }
            }
            // A given Meminfo wins over EditMemID. With neither set, the form stays a blank
            // new-member form.
            if (Meminfo == null && EditMemID > 0)
            {
                Meminfo = bllMem.GetMemCardInfoByID(EditMemID);
            }
            if (Meminfo != null)
            {
                ShowMember(Meminfo);
            }
        }

        /// <summary>
        /// One box per custom field (extra member column), below the fixed boxes.
        /// </summary>
        private void AddCustomFieldBoxes()
        {
            // Starts just below the fixed layout: with the 500-pixel client height, the first row
            // sits at y = 496.
            int y = ClientSize.Height - 4;
            int n = 0;
            foreach (DataRow row in new CustomField().GetList(""))
            {
                // Two columns: even n gives x = 110 and odd n gives x = 410, with the caption 100
                // pixels to the left, matching the designer grid. Example with 3 fields: boxes at
                // (110,496), (410,496) and (110,524).
                int x = 110 + (n % 2) * 300;
                AddCaption(row["DisplayName"].ToString(), x - 100, y + 3);
                TextBox box = new TextBox();
                box.Name = row["ColumnName"].ToString();
                box.Location = new Point(x, y);
                box.Size = new Size(180, 21);
                Controls.Add(box);
                // A repeated column name replaces the earlier dictionary entry, although both
                // boxes stay on the form.
                customFieldBoxes[box.Name] = box;
                n++;
                if (n % 2 == 0) y += 28;
            }
            if (n > 0)
            {
                // Grows by one 28-pixel row per started pair: 3 fields give (3+1)/2 = 2 rows, 56
                // pixels, so the height becomes 556.
                ClientSize = new Size(ClientSize.Width, ClientSize.Height + ((n + 1) / 2) * 28);
            }
        }

        /// <summary>
        /// Shows the member being edited in the boxes.
        /// </summary>
        private void ShowMember(ModelMemCard mem)
        {
            Text = "修改会员资料";
            txtMemCardLabelCard.Text = mem.CardID;
            // The card number cannot be changed while editing.
            txtMemCardLabelCard.ReadOnly = true;
            txtMemCardLabelName.Text = mem.Name;
            txtMemCardLabelMobile.Text = mem.Mobile;
            txtMemCardLabelCardmian.Text = mem.CardmianID;
            SelectValue(cbMemCardLabelSex, mem.Sex);
            SelectValue(cbMemCardLabelState, (int)mem.State);
            // There is no break, so the last item with a matching ID wins; with no match the first
            // level selected in Load stays.
            foreach (ComplexItemModel item in ItemLevel.Items)
            {
                if ((int)item.ValueMember == mem.LevelID)
                {
                    ItemLevel.SelectedItem = item;
                }
            }
            // Money goes to the 储值金额 box and PayMoney to the 余额购卡 box.
            txtMemCardLabelCardMoney.Text = mem.Money.ToString("0.00");
            txtMemCardLabelRMoney.Text = mem.PayMoney.ToString("0.00");
            txtMemCardLabelPoint.Text = mem.Point.ToString();
            cbMemCardLabelIsPointAuto.Checked = mem.IsPointAuto == 1;
            cbMemCardLabelIsPast.Checked = mem.IsPast == 1;
            // SetDate ignores dates outside the picker's range, leaving the picker's current
            // value.
            SetDate(dateTimePickerMemCardLabelPastTime, mem.PastTime);
            txtMemCardLabelPastDay.Text = mem.PastDay.ToString();
            // A RefererID of 0 or less leaves the referrer box empty.
            if (mem.RefererID > 0)
            {
                txtMemCardLabelRCardID.Text = mem.RefererID.ToString();
            }
            lblMemCardLabelRCard.Text = mem.RefererCard;
            lblMemCardLabelRName.Text = mem.RefererName;
            SetDate(dateTimePickerMemCardLabelCreate, mem.CreateTime);
            SetDate(dateTimePickerBirthDate, mem.Birthday);
            // The birthday checkbox is ticked when EnableBirthday is 0.
            dateTimePickerBirthDate.Checked = mem.EnableBirthday == 0;
            txtMemCardLabelRemark.Text = mem.Remark;
            txtMemCardLabelCarNumber.Text = mem.CarNumber;
            txtMemCardLabelCarBrand.Text = mem.CarBrand;
            txtMemCardLabelPhoto.Text = mem.Photo;
            // A null Photo is combined as "", giving just the folder; the image is loaded only
            // when Photo is non-empty and the file exists.
            string photo = Path.Combine(INTConfig.MemPhotoPath, mem.Photo ?? "");
            if (!string.IsNullOrEmpty(mem.Photo) && File.Exists(photo))
            {
                picMemCard.Image = Image.FromFile(photo);
            }
            if (customFieldBoxes.Count > 0)
            {
                // Reads the member's full row by ID. Each custom box whose column exists in that
                // row is filled; with no row, boxes stay blank.
                DataTable dt = bllMem.GetList(" ID=" + mem.ID).Tables[0];
                foreach (TextBox box in customFieldBoxes.Values)
                {
                    if (dt.Rows.Count > 0 && dt.Columns.Contains(box.Name))
                    {
                        box.Text = dt.Rows[0][box.Name].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Compares Convert.ToInt32 of each entry's Value; the last match wins, and with no match
        /// the selection is unchanged.
        /// </summary>
        private static void SelectValue(ComboBox combo, int value)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (Convert.ToInt32(((DictionaryEntry)combo.Items[i]).Value) == value)
                {
                    combo.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Guards the assignment, since a DateTimePicker rejects values outside MinDate..MaxDate.
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime value)
        {
            if (value >= picker.MinDate && value <= picker.MaxDate)
            {
                picker.Value = value;
            }
        }

        /// <summary>
        /// Shows the referrer's card and name for the member ID typed as referrer.
        /// </summary>
        private void txtMemCardLabelRCardID_Leave(object sender, EventArgs e)
        {
            int refererId;
            // Non-numeric text, or an ID with no member, clears both labels and the box; leaving
            // an empty box also clears them.
            ModelMemCard referer = int.TryParse(txtMemCardLabelRCardID.Text, out refererId) ? bllMem.GetModel(refererId) : null;
            lblMemCardLabelRCard.Text = referer == null ? "" : referer.CardID;
            lblMemCardLabelRName.Text = referer == null ? "" : referer.Name;
            if (referer == null)
            {
                txtMemCardLabelRCardID.Text = "";
            }
        }

        /// <summary>
        /// Custom-field values: column name -> text.
        /// </summary>
        private Hashtable CustomFieldValues()
        {
            // Holds the raw text per column, untrimmed and unvalidated.
            Hashtable table = new Hashtable();
            foreach (KeyValuePair<string, TextBox> pair in customFieldBoxes)
            {
                table[pair.Key] = pair.Value.Text;
            }
            return table;
        }

        /// <summary>
        /// Checks the boxes the save reads; shows what is wrong and returns false.
        /// </summary>
        private bool IsValueLegal()
        {
            // Checks run in order and only the first failure is reported. A blank 有效天数 or 推荐人ID is
            // allowed.
            int number;
            decimal money;
            string error = null;
            Control wrong = null;
            if (txtMemCardLabelCard.Text.Trim() == "")
            {
                error = "请输入会员卡号！";
                wrong = txtMemCardLabelCard;
            }
            else if (txtMemCardLabelName.Text.Trim() == "")
            {
                error = "请输入会员姓名！";
                wrong = txtMemCardLabelName;
            }
            else if (ItemLevel.SelectedItem == null)
            {
                error = "请选择会员等级！";
                wrong = ItemLevel;
            }
            else if (!int.TryParse(txtMemCardLabelPoint.Text, out number))
            {
                error = "积分必须为整数！";
                wrong = txtMemCardLabelPoint;
            }
            else if (txtMemCardLabelPastDay.Text != "" && !int.TryParse(txtMemCardLabelPastDay.Text, out number))
            {
                error = "有效天数必须为整数！";
                wrong = txtMemCardLabelPastDay;
            }
            else if (txtMemCardLabelRCardID.Text != "" && !int.TryParse(txtMemCardLabelRCardID.Text, out number))
            {
                error = "推荐人ID必须为整数！";
                wrong = txtMemCardLabelRCardID;
            }
            else
            {
                foreach (TextBox box in new TextBox[] { txtMemCardLabelCardMoney, txtMemCardLabelGiveMoney, txtMemCardLabelRMoney, txtMemCardLabelPayMoney, txtMemCardLabelFeeGiveMoney, txtPersonCommission, txtStaffCommission })
                {
                    // "￥" is stripped before parsing: "￥12.50" passes as 12.50, while "-1" or
                    // "abc" fails.
                    if (!decimal.TryParse(box.Text.Replace("￥", ""), out money) || money < 0)
                    {
                        error = "请输入正确的金额！";
                        wrong = box;
                        break;
                    }
                }
            }
            if (error == null)
            {
                return true;
            }
            // The focus then moves to the offending control so the user can correct it.
            INTConfig.AutoClosingMessageBox.Show(error);
            wrong.Focus();
            return false;
        }

        /// <summary>
        /// Whether an enrolled fingerprint template is held.
        /// </summary>
        private bool GetFingerFlag()
        {
            // Returns false for null or for an array whose bytes are all zero.
            return fingerCode != null && fingerCode.Any(b => b != 0);
        }

        /// <summary>
        /// 打印会员卡 of the member just registered.
        /// </summary>
        private void PrintMemberCard()
        {
            // Builds a new printer object on each call, independent of OpenPrintDone.
            PrintCardWorker worker = new PrintCardWorker();
            worker.owner = this;
            worker.opera = PrintCardBuilderFactory.BuildPrintOpera();
            worker.cardData = new MemberCardData();
            worker.cardData.cardInfo = RegisterMem;
            worker.Print();
        }

        /// <summary>
        /// 充值小票 of the fee paid (RegisterRecharge), INTConfig.num_RechargePrint copies.
        /// </summary>
        private void RechargePrint()
        {
            List<ConsumeProductTempOrde> lines = new List<ConsumeProductTempOrde>();
            // One line whose name is the recharge remark, with quantity 1 and amount Money +
            // GiveMoney: 100 paid plus 20 given prints 120.
            lines.Add(SlipLine(RegisterRecharge.Remark, 1, RegisterRecharge.Money + RegisterRecharge.GiveMoney));
            PrintSlip(lines, INTConfig.num_RechargePrint);
        }

        /// <summary>
        /// 计次小票 of the count items bought (RegisterlistCount), INTConfig.num_CountPrint copies.
        /// </summary>
        private void CountPrint()
        {
            List<ConsumeProductTempOrde> lines = new List<ConsumeProductTempOrde>();
            foreach (TempCountInfo info in RegisterlistCount)
            {
                // One line per count item: its message, its total count and the money recorded for
                // it.
                lines.Add(SlipLine(info.CountInfo.Msg, info.CountInfo.TotalCount, info.RecInfo.Money));
            }
            PrintSlip(lines, INTConfig.num_CountPrint);
        }

        /// <summary>
        /// A discount of 1 with DiscountPrice set to the full amount, so the slip shows the amount
        /// unchanged.
        /// </summary>
        private static ConsumeProductTempOrde SlipLine(string name, int number, decimal money)
        {
            ConsumeProductTempOrde line = new ConsumeProductTempOrde();
            line.GInfo = new ModelGoods();
            line.GInfo.Name = name;
            line.Number = number;
            line.Discount = 1;
            line.DiscountPrice = money;
            return line;
        }

        private static void PrintSlip(List<ConsumeProductTempOrde> lines, decimal copies)
        {
            try
            {
                IPrintOpera opera = PrintCardBuilderFactory.BuildPrintOpera();
                // Copies are truncated to int and at least one is printed: 0 gives 1 copy and 2.7
                // gives 2. A failure partway leaves earlier copies printed and shows the error.
                for (int i = 0; i < Math.Max(1, (int)copies); i++)
                {
                    opera.Print(lines);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印异常");
            }
        }

        /// <summary>
        /// 新生支付 result: the member is added only when the payment was made.
        /// </summary>
        private void memRegister_eventNewPay(bool result)
        {
            bAddMemResult = result;
        }

        private void CloseForm()
        {
            // Setting OK first lets the caller of ShowDialog tell a save from a cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
