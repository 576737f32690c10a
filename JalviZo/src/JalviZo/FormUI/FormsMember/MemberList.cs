/*
 * Runs a member list window. On load it builds the grid column list from the fixed columns ID and
 * i0–i11, plus custom fields flagged ShowList=1. It then loads the card levels, fills the filter
 * combos and the category tree, and calls RefreshMemberList. Filtering works through the shared
 * cardFilter string, a condition starting with " 1=1 ". The tree selection or the search button
 * replaces that string as a whole, and pageIndex and pageOffset are reset before each reload. Edit
 * dialogs subscribe RefreshMemberList to their MemListRefresh event, and a delete writes a SysLog
 * entry before reloading.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using JalviZo.Common;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员列表
    /// </summary>
    public partial class MemberList : FormKeyShortcutSkin
    {
        #region 窗体
        /// <summary>
        /// Grid column definitions, filled once by InitGridFields and read by PopulateFilterCombos.
        /// Order is fixed columns first, then custom fields.
        /// </summary>
        private System.Collections.Generic.List<GridField> GridFields = new System.Collections.Generic.List<GridField>();
        /// <summary>
        /// Card levels loaded in MemberList_Load. LoadMemberTree and PopulateFilterCombos both
        /// iterate this list, so it must be set before either runs.
        /// </summary>
        private System.Collections.Generic.List<ModelCardLevel> cardLevels;
        /// <summary>
        /// Current list condition. It always starts with " 1=1 " so that further conditions can be
        /// appended with " AND " without checking whether one already exists.
        /// </summary>
        private string cardFilter = " 1=1 ";
        /// <summary>
        /// Reset to zero together with pageOffset each time cardFilter is replaced, just before
        /// RefreshMemberList is called.
        /// </summary>
        private int pageIndex;
        private int pageOffset;

        public MemberList()
        {
            InitializeComponent();
        }

        private void MemberList_Load(object sender, EventArgs e)
        {
            // Order matters. GridFields and cardLevels must be filled before PopulateFilterCombos
            // and LoadMemberTree read them.
            InitGridFields();
            cardLevels = new BLL.CardLevel().GetModelList();
            PopulateFilterCombos();
            LoadMemberTree();
            RefreshMemberList();
        }

        /// <summary>
        /// 分类树: all members, then each level (l_t_ID) and each card state (s_t_code)
        /// </summary>
        private void LoadMemberTree()
        {
            // Node names carry the filter value. "l_t_" plus a level ID or "s_t_" plus a state
            // code is parsed back in OnMemberTreeAfterSelect. The "all", "levels" and "states"
            // nodes match neither prefix and so select every member.
            TreeNode all = memberTree.Nodes.Add("all", "全部会员");
            TreeNode levels = all.Nodes.Add("levels", "会员等级");
            foreach (ModelCardLevel model in cardLevels)
            {
                levels.Nodes.Add("l_t_" + model.ID, model.LevelName);
            }
            TreeNode states = all.Nodes.Add("states", "卡状态");
            // State codes here must match stateCombo in PopulateFilterCombos: 正常 is 0, 挂失 is 2, 停用
            // is 1.
            states.Nodes.Add("s_t_0", "正常");
            states.Nodes.Add("s_t_2", "挂失");
            states.Nodes.Add("s_t_1", "停用");
            all.ExpandAll();
        }

        /// <summary>
        /// 等级列显示等级名称
        /// </summary>
        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int levelID;
            // Only the i6 level column is rewritten, and only when its value parses as an int, for
            // example 3 becomes the name of level 3. Setting FormattingApplied stops the grid from
            // formatting the value further, while non-numeric values are left as they are.
            if (memberGrid.Columns[e.ColumnIndex].Name == "i6" && e.Value != null && int.TryParse(e.Value.ToString(), out levelID))
            {
                e.Value = GetLevelName(levelID);
                e.FormattingApplied = true;
            }
        }
        #endregion

        #region 会员列
        
        /// <summary>
        /// 获取会员列
        /// </summary>
        private void InitGridFields()
        {
            // Each column's third argument comes from IsHiddenField, which checks the column key
            // against INTConfig.Face_MListField.
            GridFields.Add(new GridField("ID", "编号", IsHiddenField("ID")));
            GridFields.Add(new GridField("i0", "卡号", IsHiddenField("i0")));
            GridFields.Add(new GridField("i1", "姓名", IsHiddenField("i1")));
            GridFields.Add(new GridField("i2", "积分", IsHiddenField("i2")));
            GridFields.Add(new GridField("i3", "储值", IsHiddenField("i3")));
            GridFields.Add(new GridField("i4", "累计储值", IsHiddenField("i4")));
            GridFields.Add(new GridField("i5", "介绍人", IsHiddenField("i5")));
            GridFields.Add(new GridField("i6", "会员等级", IsHiddenField("i6")));
            GridFields.Add(new GridField("i7", "等级时限", IsHiddenField("i7")));
            GridFields.Add(new GridField("i8", "备注", IsHiddenField("i8")));
            GridFields.Add(new GridField("i9", "卡状态", IsHiddenField("i9")));
            GridFields.Add(new GridField("i10", "发卡日期", IsHiddenField("i10")));
            GridFields.Add(new GridField("i11", "生日", IsHiddenField("i11")));
            JalviZo.BLL.CustomField customFieldBll = new BLL.CustomField();
            // Custom fields follow the fixed ones, in the order returned for the condition
            // ShowList=1. Their ColumnName becomes the grid key and the search column, and
            // DisplayName becomes the caption.
            DataRow[] rows = customFieldBll.GetList(" ShowList=1 ");
            foreach (DataRow row in rows)
            {
                GridFields.Add(new GridField(row["ColumnName"].ToString(), row["DisplayName"].ToString(), IsHiddenField(row["ColumnName"].ToString())));
            }
        }
        #endregion
        #region 判断字段是否在列表字段配置中
        /// <summary>
        /// 判断字段是否在列表字段配置中
        /// </summary>
        /// <param name="strField">列名</param>
        /// <returns>true在配置中/false不在配置中</returns>
        private bool IsHiddenField(string strField)
        {
            // Matches the key wrapped as "|key|" or "【key】". For example, with Face_MListField
            // "|i0|i3|", i3 gives true and i1 gives false. The wrapping keeps i1 from matching
            // inside i10 or i11.
            if (INTConfig.Face_MListField.IndexOf("|" + strField + "|") != -1 
                || INTConfig.Face_MListField.IndexOf("【" + strField + "】") != -1)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region 转换列名
        /// <summary>
        /// 转换列名
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        private static string FormatNumber(string text)
        {
            // Accepts exponent notation and surrounding spaces but no thousands separators, always
            // in invariant culture. So " 12.50 " gives "12.50", "1e3" gives "1000", and "1,000" or
            // "abc" gives null. The result is appended directly after a comparison operator in
            // OnSearchClick.
            decimal value;
            if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return null;
            }
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static string FindComparisonOperator(ComboBox combo)
        {
            // Returns the combo text only when it exactly equals the text of one of its items.
            // Text typed by hand that matches no item gives null, which OnSearchClick reports as a
            // missing operator.
            foreach (object item in combo.Items)
            {
                if (item != null && item.ToString() == combo.Text)
                {
                    return item.ToString();
                }
            }
            return null;
        }

        private GridField FindGridField(string strField)
        {
            // Linear search that returns the first GridField whose key equals strField, or null if
            // none does.
            foreach (JalviZo.FormUI.Class.GridField item in GridFields)
            {
                if (item.Field == strField)
                {
                    return item;
                }
            }
            return null;
        }
        #endregion
        #region 设置查询条件控件
        /// <summary>
        /// 设置查询条件控件
        /// </summary>
        private void PopulateFilterCombos()
        {
            // Index 0 of every filter combo is a blank entry with an empty value. OnSearchClick
            // treats SelectedIndex 0 or an empty value as "no condition", and OnResetFiltersClick
            // returns to it.
            levelCombo.Items.Add(new System.Collections.DictionaryEntry("", ""));
            foreach (JalviZo.Model.ModelCardLevel model in cardLevels)
            {
                // The entry shows the level name and carries the level ID, which OnSearchClick
                // appends as "i6=<ID>".
                levelCombo.Items.Add(new System.Collections.DictionaryEntry(model.LevelName, model.ID));
            }
            levelCombo.DisplayMember = "Key";
            levelCombo.ValueMember = "Value";
            levelCombo.SelectedIndex = 0;

            stateCombo.Items.Add(new System.Collections.DictionaryEntry("", ""));
            stateCombo.Items.Add(new System.Collections.DictionaryEntry("正常", 0));
            stateCombo.Items.Add(new System.Collections.DictionaryEntry("挂失", 2));
            stateCombo.Items.Add(new System.Collections.DictionaryEntry("停用", 1));
            stateCombo.DisplayMember = "Key";
            stateCombo.ValueMember = "Value";
            stateCombo.SelectedIndex = 0;

            fieldCombo.Items.Add(new System.Collections.DictionaryEntry("", ""));
            customFieldCombo.Items.Add(new System.Collections.DictionaryEntry("", ""));
            foreach (GridField field in GridFields)
            {
                if (field.Field.IndexOf("i") != -1)
                {
                    fieldCombo.Items.Add(new System.Collections.DictionaryEntry(field.FieldName, field.Field));
                    customFieldCombo.Items.Add(new System.Collections.DictionaryEntry(field.FieldName, field.Field));
                }
            }
            fieldCombo.DisplayMember = "Key";
            fieldCombo.ValueMember = "Value";
            customFieldCombo.DisplayMember = "Key";
            customFieldCombo.ValueMember = "Value";
            fieldCombo.SelectedIndex = 0;
            customFieldCombo.SelectedIndex = 0;

            // Index 0 of each operator combo is selected so that a comparison operator is preset.
            // Its item text must be a valid comparison, because OnSearchClick inserts it verbatim.
            totalMoneyOperatorCombo.SelectedIndex = 0;
            moneyOperatorCombo.SelectedIndex = 0;
            pointOperatorCombo.SelectedIndex = 0;

        }
        #endregion
         #region 会员等级转换
        /// <summary>
        /// ID转会员等级名称
        /// </summary>
        /// <param name="levelID"></param>
        /// <returns></returns>
        private string GetLevelName(int levelID)
        {
            // Resolves through Program.LevelIDToName, the same call DeleteSelectedMember uses for
            // its log text.
            return Program.LevelIDToName(levelID);
        }
        #endregion

        #region 会员修改
        /// <summary>
        /// 按会员卡号编辑
        /// </summary>
        /// <param name="keyValue"></param>
        private void ShowMemberDialogByCard(string keyValue)
        {
            MemRegister member = new MemRegister();
            // Loads the member by card number, whereas the other two dialog helpers work from the
            // table ID.
            member.Meminfo = new BLL.MemCard().GetMemCardInfo(keyValue);
            member.StartPosition = FormStartPosition.CenterParent;
            // Each new dialog gets its own subscription, so the dialog can make this list reload
            // through its MemListRefresh event. ShowDialog is modal with this form as owner.
            member.MemListRefresh += new RefreshHandler(RefreshMemberList);
            member.ShowDialog(this);
        }
        /// <summary>
        /// 按表ID编辑
        /// </summary>
        /// <param name="memID"></param>
        private void ShowMemberDialogById(int memID)
        {
            MemRegister member = new MemRegister();
            // Only the ID is passed here. ShowMemberEditDialog also passes the card info loaded by
            // that ID.
            member.EditMemID = memID;
            member.StartPosition = FormStartPosition.CenterParent;
            member.MemListRefresh += new RefreshHandler(RefreshMemberList);
            member.ShowDialog(this);
        }
        /// <summary>
        /// 按表ID编辑带资料
        /// </summary>
        /// <param name="memID"></param>
        private void ShowMemberEditDialog(int memID)
        {
            MemRegister member = new MemRegister();
            member.EditMemID = memID;
            member.Meminfo = new BLL.MemCard().GetMemCardInfoByID(memID);
            member.StartPosition = FormStartPosition.CenterParent;
            member.MemListRefresh += new RefreshHandler(RefreshMemberList);
            member.ShowDialog(this);
        }
        #endregion
        #region 会员删除
        /// <summary>
        /// 会员删除
        /// </summary>
        private void DeleteSelectedMember()
        {
            // Exactly one selected row is required; a selection of zero or several rows does
            // nothing.
            if (memberGrid.SelectedRows.Count != 1)
            {
                return;
            }
            // Button2 makes No the default answer, so pressing Enter does not delete.
            DialogResult result = MessageBox.Show("确定要删除此会员信息吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // Cells 1, 2 and 3 are read as ID, card number and name. Reordering the grid columns
            // would make this read the wrong values.
            int memberID = int.Parse(memberGrid.SelectedRows[0].Cells[1].Value.ToString());
            string memberCardNo = memberGrid.SelectedRows[0].Cells[2].Value.ToString();
            string memberName = memberGrid.SelectedRows[0].Cells[3].Value.ToString();

            BLL.MemCard bll = new BLL.MemCard();
            // The model is fetched before Delete so that the log can still record balance, stored
            // value, level, points and state after the record is gone.
            JalviZo.Model.ModelMemCard model = bll.GetModel(memberID);
            // The log entry and the reload happen only when Delete reports success.
            if (bll.Delete(memberID, memberCardNo))
            {
                BLL.SysLog bllLog = new BLL.SysLog();
                bllLog.Add(new JalviZo.Model.ModelSysLog(INTConfig.CurrentMaster, this.Name, ManageType.Delete,
                    string.Format("编号：{0}，卡号：{1}，姓名：{2}，余额：{3}，储值：{4}，等级编号：{5}，积分：{6}，状态：{7}",
                    memberID.ToString(), memberCardNo, memberName, model.Money, model.TotalMoney, Program.LevelIDToName(model.LevelID), model.Point, model.State), System.DateTime.Now));

                RefreshMemberList();
            }
        }
        #endregion
        #region 分类检索事件

        /// <summary>
        /// 分类检索
        /// </summary>
        private void OnMemberTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reset first, so that each tree click replaces any earlier tree or search condition
            // instead of adding to it.
            cardFilter = " 1=1 ";

            string nodeName = e.Node.Name;
            if (nodeName.IndexOf("l_t_") != -1)
            {
                // Node names start with the four-character prefix "l_t_" or "s_t_", so the level ID
                // or state code begins at index 4. The match is made with IndexOf, not StartsWith,
                // and the value is appended to the filter without any check.
                string levelID = nodeName.Substring(4, nodeName.Length - 4);
                // For example, node "l_t_3" gives " 1=1  AND i6=3".
                cardFilter += " AND i6=" + levelID;
            }
            else if (nodeName.IndexOf("s_t_") != -1)
            {
                string state = nodeName.Substring(4, nodeName.Length - 4);
                cardFilter += " AND i9=" + state;
            }

            pageIndex = 0;
            pageOffset = 0;
            RefreshMemberList();
        }
        #endregion
        #region 基本信息查询
        /// <summary>
        /// 开始查询
        /// </summary>
        private void OnSearchClick(object sender, EventArgs e)
        {
            // Collects the conditions from every filled control, joined with " AND ". The result
            // later replaces cardFilter entirely, so any tree selection is discarded.
            System.Text.StringBuilder strbQuery = new System.Text.StringBuilder();
            if (nameBox.Text != "")
            {
                // The text matches column i0 (labelled 卡号) as a substring. Single quotes are
                // doubled so the text stays inside the quoted pattern, for example O'Neil becomes
                // O''Neil.
                strbQuery.Append(" i0 like '%" + nameBox.Text.Replace("'", "''") + "%'");
            }
            // SelectedIndex 0 is the blank entry added in PopulateFilterCombos, so only a real
            // level adds a condition.
            if (levelCombo.SelectedIndex > 0)
            {
                DictionaryEntry de = (DictionaryEntry)levelCombo.SelectedItem;
                string levelValue = de.Value.ToString();
                if (strbQuery.ToString() != "")
                {
                    strbQuery.Append(" AND ");
                }
                strbQuery.Append(" i6=" + levelValue);
            }
            if (stateCombo.SelectedIndex > 0)
            {
                DictionaryEntry de = (DictionaryEntry)stateCombo.SelectedItem;
                string endState = de.Value.ToString();
                if (strbQuery.ToString() != "")
                {
                    strbQuery.Append(" AND ");
                }
                strbQuery.Append(" i9=" + endState);
            }
            if (moneyBox.Text != "")
            {
                // The value must pass both FormValidate.IsNumber and FormatNumber; if either fails
                // the result is null.
                string moneyValue = FormValidate.IsNumber(moneyBox.Text) ? FormatNumber(moneyBox.Text) : null;
                string moneyOperator = FindComparisonOperator(moneyOperatorCombo);
                // The operator is checked before the value. The first failure shows a message,
                // focuses the control and returns, leaving cardFilter and the list unchanged.
                if (moneyOperator == null)
                {
                    MessageBox.Show("请选择比较符", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    moneyOperatorCombo.Focus();
                    return;
                }
                if (moneyValue == null)
                {
                    MessageBox.Show("[储值]必须为数字", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    moneyBox.Focus();
                    moneyBox.SelectAll();
                    return;
                }
                else
                {
                    if (strbQuery.ToString() != "")
                    {
                        strbQuery.Append(" AND ");
                    }
                    // For example, with operator ">=" and input "100" the condition is " i3
                    // >=100".
                    strbQuery.Append(" i3 " + moneyOperator + moneyValue);
                }
            }
            if (totalMoneyBox.Text != "")
            {
                string totalMoneyValue = FormValidate.IsNumber(totalMoneyBox.Text) ? FormatNumber(totalMoneyBox.Text) : null;
                string totalMoneyOperator = FindComparisonOperator(totalMoneyOperatorCombo);
                if (totalMoneyOperator == null)
                {
                    MessageBox.Show("请选择比较符", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    totalMoneyOperatorCombo.Focus();
                    return;
                }
                if (totalMoneyValue == null)
                {
                    MessageBox.Show("[累计储值]必须为数字", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    totalMoneyBox.Focus();
                    totalMoneyBox.SelectAll();
                    return;
                }
                else
                {
                    if (strbQuery.ToString() != "")
                    {
                        strbQuery.Append(" AND ");
                    }
                    // Same pattern as the stored-value check, applied to column i4 with its own
                    // operator combo.
                    strbQuery.Append(" i4 " + totalMoneyOperator + totalMoneyValue);
                }
            }
            if (pointBox.Text != "")
            {
                string pointValue = FormValidate.IsNumber(pointBox.Text) ? FormatNumber(pointBox.Text) : null;
                string pointOperator = FindComparisonOperator(pointOperatorCombo);
                if (pointOperator == null)
                {
                    MessageBox.Show("请选择比较符", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    pointOperatorCombo.Focus();
                    return;
                }
                if (pointValue == null)
                {
                    MessageBox.Show("[积分]必须为数字", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    pointBox.Focus();
                    pointBox.SelectAll();
                    return;
                }
                else
                {
                    if (strbQuery.ToString() != "")
                    {
                        strbQuery.Append(" AND ");
                    }
                    // Same pattern again, applied to the points column i2.
                    strbQuery.Append(" i2 " + pointOperator + pointValue);
                }
            }
            if (fieldValueBox.Text != "")
            {
                DictionaryEntry de = (DictionaryEntry)fieldCombo.SelectedItem;
                // The value of the selected entry is the column key; the blank entry at index 0
                // has an empty value.
                string querySign = de.Value.ToString();

                if (querySign == "")
                {
                    MessageBox.Show("请选择查询标注", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    fieldCombo.Focus();
                    return;
                }
                else
                {
                    if (strbQuery.ToString() != "")
                    {
                        strbQuery.Append(" AND ");
                    }
                    // Substring match on the chosen column, with quotes doubled as in the card
                    // number condition.
                    strbQuery.Append(querySign + " like '%" + fieldValueBox.Text.Replace("'", "''") + "%'");
                }
            }
            if (customFieldValueBox.Text != "")
            {
                // This combo holds the same column list as fieldCombo and adds a second,
                // independent substring condition.
                string customColumn = ((DictionaryEntry)customFieldCombo.SelectedItem).Value.ToString();

                if (customColumn == "")
                {
                    MessageBox.Show("请选择日期对象", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    customFieldCombo.Focus();
                    return;
                }
                else
                {
                    if (strbQuery.ToString() != "")
                    {
                        strbQuery.Append(" AND ");
                    }
                    strbQuery.Append(customColumn + " like '%" + customFieldValueBox.Text.Replace("'", "''") + "%'");
                }
            }
            // If no control produced a condition, a message is shown and the current filter and
            // page are kept.
            if (strbQuery.ToString().Trim() == "")
            {
                MessageBox.Show("没有查询条件，请输入查询条件", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // For example, card text 8 plus state 正常 gives " 1=1 AND  i0 like '%8%' AND  i9=0".
            cardFilter = " 1=1 AND " + strbQuery.ToString();
            pageIndex = 0;
            pageOffset = 0;
            RefreshMemberList();
        }
        #endregion
        #region 清空查询条件
        /// <summary>
        /// 清空查询条件
        /// </summary>
        private void OnResetFiltersClick(object sender, EventArgs e)
        {
            // Only the inputs are cleared. cardFilter and the displayed list stay as they are
            // until the next search or tree click.
            nameBox.Text = "";
            moneyBox.Text = "";
            totalMoneyBox.Text = "";
            pointBox.Text = "";
            fieldValueBox.Text = "";
            customFieldValueBox.Text = "";
            
            stateCombo.SelectedIndex = 0;
            levelCombo.SelectedIndex = 0;
            fieldCombo.SelectedIndex = 0;
            customFieldCombo.SelectedIndex = 0;
            totalMoneyOperatorCombo.SelectedIndex = 0;
            moneyOperatorCombo.SelectedIndex = 0;
            pointOperatorCombo.SelectedIndex = 0;
        }
        #endregion

        #region 会员列表事件
        /// <summary>
        /// 编辑一栏
        /// </summary>
        private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, which opens nothing.
            if (e.RowIndex == -1)
            {
                return;
            }
            // The account "admin" always passes. Any other account whose Authority string contains
            // "Member_2" is refused.
            if (INTConfig.CurrentMaster.Account != "admin" && INTConfig.CurrentMaster.Authority.IndexOf("Member_2") != -1)
            {
                MessageBox.Show("您无权修改会员资料，如有问题请联系管理员", "提示",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataGridViewRow dataGridViewRow = this.memberGrid.Rows[e.RowIndex];
            // Cell 1 holds the member ID, the same cell DeleteSelectedMember reads.
            ShowMemberEditDialog(int.Parse(dataGridViewRow.Cells[1].Value.ToString()));
        }
        /// <summary>
        /// 右键菜单
        /// </summary>
        private void OnGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex == -1)
                {
                    return;
                }
                DataGridViewRow dataGridViewRow = this.memberGrid.Rows[e.RowIndex];
                // The clicked row is marked as selected before the menu opens, because
                // DeleteSelectedMember works on SelectedRows.
                dataGridViewRow.Selected = true;

                // The cursor's screen position is converted to grid client coordinates so the menu
                // opens where the click happened.
                System.Drawing.Point p = this.memberGrid.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsMemberList.Show(this.memberGrid, p);
            }
        }
        #endregion
    }
}
