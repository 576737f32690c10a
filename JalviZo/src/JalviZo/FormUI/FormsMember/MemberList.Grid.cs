/*
 * Drives the member list grid: it loads one page of member cards through the MemCard business
 * layer, totals their balance and points, rebuilds the visible columns from configuration and
 * binds the page. A context menu action reads the selected row, looks up that card's state and end
 * date, and opens the matching dialog, often wiring its MemListRefresh event back to
 * RefreshMemberList so the grid reloads afterwards. Paging and card search both go through the
 * shared fields pageIndex, pageOffset and cardFilter before calling RefreshMemberList. Bulk SMS,
 * email and reset actions query every card matching cardFilter rather than only the current page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.Common;
using JalviZo.FormUI.Controls;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.FormsSMS;
using JalviZo.FormUI.Report;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    public partial class MemberList : FormKeyShortcutSkin
    {
        /// <summary>
        /// Dispatches on the clicked menu item's Name, so renaming a menu item in the designer
        /// silently disables its case here.
        /// </summary>
        private void OnActionMenuClick(object sender, EventArgs e)
        {
            var mItem = (ToolStripMenuItem)sender;
            // With no selected row nothing happens, including for the bulk SMS and email actions,
            // which don't otherwise need a selection.
            if (memberGrid.SelectedRows.Count == 0)
            {
                return;
            }
            // Reads cell 1 as the member id, cell 2 as the card id and cell 3 as the name, so
            // these depend on the grid's column order.
            var dr = memberGrid.SelectedRows[0];
            var memId = Int32.Parse(dr.Cells[1].Value.ToString());
            var cardId = dr.Cells[2].Value.ToString();

            var memberName = dr.Cells[3].Value.ToString();
            var cardBll = new MemCard();
            // Single quotes in the card id are doubled before being put in the filter text, e.g.
            // A'1 becomes A''1.
            var cardTable = cardBll.GetList(" Where CardID='" + cardId.Replace("'", "''") + "'").Tables[0];
            // The card's state and end date drive the expiry checks below: a card with state 1
            // whose end date is at or before now is treated as expired.
            var cardstate = Int32.Parse(cardTable.Rows[0]["CardState"].ToString());
            var endtime = (DateTime)cardTable.Rows[0]["EndDate"];
            switch (mItem.Name)
            {
                case "_tsmiLookinfo":
                    // For any account other than admin, the action is refused when the authority
                    // string contains this code.
                    if (INTConfig.CurrentMaster.Account != "admin" &&
                        INTConfig.CurrentMaster.Authority.IndexOf("MemberManage002-2a") != -1)
                    { MessageBox.Show("您无权进行此操作!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

                    ShowMemberEditDialog(memId);
                    break;
                case "_tsmiModifyPwd":
                    // Example: state 1 with an end date of yesterday is blocked here; any other
                    // state passes even with a past end date.
                    if (cardstate == 1 && endtime <= DateTime.Now)
                    {
                        MessageBox.Show("卡已经过期，请先续期后进行此操作！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var fmChange = new ChangeMemberPassword { CurrentMemID = memId };
                    fmChange.ShowDialog();
                    break;
                case "_tsmiAddScore":
                    if (INTConfig.CurrentMaster.Account != "admin" &&
                        INTConfig.CurrentMaster.Authority.IndexOf("MemberManage002-2i") != -1)
                    { MessageBox.Show("您无权进行此操作!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

                    DeleteSelectedMember();
                    break;
                case "_tsmiDeposit":
                    if (cardstate == 1 && endtime <= DateTime.Now)
                    {
                        MessageBox.Show("卡已经过期，请先续期后进行此操作！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var fmSR = new RechargeMoney(memId);
                    // Subscribing before ShowDialog lets the dialog reload this grid while it is
                    // still open or when it closes.
                    fmSR.MemListRefresh += RefreshMemberList;
                    // Record type 1 is used for deposits and 2 for withdrawals further down; both
                    // share the RechargeMoney dialog.
                    fmSR.CurrentRecType = 1;
                    fmSR.ShowDialog();
                    break;
                case "_tsmiWithdraw":
                    if (cardstate == 1 && endtime <= DateTime.Now)
                    {
                        MessageBox.Show("卡已经过期，请先续期后进行此操作！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var frmWithdraw = new RechargeMoney(memId) { CurrentRecType = 2 };
                    frmWithdraw.ShowDialog();
                    break;
                case "_tsmiRenew":
                    // Renewal is offered without the expiry check, since it is the way out of the
                    // expired state the other actions ask for.
                    var frmMemRenew = new MemRenew()
                        {
                            MemInfo = new MemCard().GetModel(cardId)
                        };
                    frmMemRenew.MemListRefresh += RefreshMemberList;
                    frmMemRenew.ShowDialog();
                    break;
                case "_tsmiLoss":
                    var frmfmOnOther = new FromState();
                    frmfmOnOther.MemListRefresh += RefreshMemberList;
                    frmfmOnOther.OtherType = 1;
                    // OtherType is set before ShowDialog so the dialog knows its mode when it
                    // loads.
                    frmfmOnOther.MemInfo = new MemCard().GetModel(cardId);
                    frmfmOnOther.ShowDialog();
                    break;
                case "_tsmiStay":
                    var frmMemRest = new MemRest();
                    frmMemRest.MemListRefresh += RefreshMemberList;
                    frmMemRest.MemInfo = new MemCard().GetModel(cardId);
                    frmMemRest.ShowDialog();
                    break;
                case "_tsmiCancelCard":
                    if (cardstate == 1 && endtime <= DateTime.Now)
                    {
                        MessageBox.Show("卡已经过期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    var fmOt = new MemOther();
                    fmOt.MemListRefresh += RefreshMemberList;
                    fmOt.OtherType = 2;
                    fmOt.MemInfo = new MemCard().GetModel(cardId);
                    fmOt.ShowDialog();
                    break;
                case "_tsmiChangeCard":
                    if (cardstate == 1 && endtime <= DateTime.Now)
                    {
                        MessageBox.Show("卡已经过期，请先续期后进行此操作！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var fmChangeCard = new ChangeCard();
                    fmChangeCard.MemInfo = new MemCard().GetModel(cardId);
                    fmChangeCard.MemListRefresh += RefreshMemberList;
                    fmChangeCard.ShowDialog();
                    break;
                case "_tsMItemClear":
                    ResetCardBalances();
                    break;
                case "_tsmiConsume":
                    if (cardstate == 1 && endtime <= DateTime.Now)
                    {
                        MessageBox.Show("卡已经过期，请先续期后进行此操作！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var dmSubMoney = new ConsumeProduct { CurrentCardID = cardId };
                    dmSubMoney.ShowDialog();
                    break;
                case "_tsmiRecharge":
                    var frmReport = new RechargeReport {CurrentCardID = cardId};
                    frmReport.ShowDialog();
                    break;
                case "_tsmiConsumeRecord":
                    var frmSReport = new ReportOrder {CurrentCardID = cardId};
                    frmSReport.ShowDialog();
                    break;
                case "_tsmiSMS":
                    // Collects every row whose checkbox in cell 0 is ticked, not only the selected
                    // row.
                    List<ModelMemCard> listSmsList = new List<ModelMemCard>();
                    for (int i = 0; i < memberGrid.Rows.Count; i++)
                    {
                        var o = memberGrid.Rows[i];
                        // EditedFormattedValue includes a tick the user has not yet committed, so
                        // a box just clicked still counts; the text is parsed as True or False.
                        if (Boolean.Parse(o.Cells[0].EditedFormattedValue.ToString()))
                        {
                            ModelMemCard m = new ModelMemCard();
                            m.CardID = o.Cells[2].Value.ToString();
                            // Mobile and the other contact fields come from the bound DataRowView,
                            // so they need not be visible columns.
                            m.CardmianID = ((DataRowView)o.DataBoundItem)["CardmianID"].ToString();
                            m.Name = ((DataRowView)o.DataBoundItem)["Name"].ToString();
                            m.Mobile = ((DataRowView)o.DataBoundItem)["Mobile"].ToString();
                            listSmsList.Add(m);
                        }
                    }
                    if (listSmsList.Count == 0)
                    {
                        MessageBox.Show("您没有选择任何会员，请先选择再单击发送按钮进行发送！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var fmsms = new SMSManage {ListMem = listSmsList};
                    fmsms.ShowDialog();
                    break;
                case "_tsmiSMSAll":
                    // Queries every card matching the current cardFilter, so recipients are not
                    // limited to the current page.
                    DataTable dtSms = new MemCard().GetListForSMS(cardFilter).Tables[0];
                    List<ModelMemCard> listSmsAll = new List<ModelMemCard>();
                    foreach (DataRow dataRow in dtSms.Rows)
                    {
                        ModelMemCard m = new ModelMemCard();
                        m.CardID = dataRow["CardID"].ToString();
                        m.Name = dataRow["Name"].ToString();
                        m.Mobile = dataRow["Mobile"].ToString();
                        listSmsAll.Add(m);
                    }
                    var smsManage = new SMSManage{ListMem = listSmsAll};
                    smsManage.ShowDialog();
                    break;
                case "_tsmiEmail":
                    List<ModelMemCard> listEmailList = new List<ModelMemCard>();
                    for (int i = 0; i < memberGrid.Rows.Count; i++)
                    {
                        var o = memberGrid.Rows[i];
                        if (Boolean.Parse(o.Cells[0].EditedFormattedValue.ToString()))
                        {
                            ModelMemCard m = new ModelMemCard();
                            m.CardID = o.Cells[2].Value.ToString();
                            m.Name = o.Cells[3].Value.ToString();
                            m.Email = ((DataRowView)o.DataBoundItem)["Email"].ToString();
                            listEmailList.Add(m);
                        }
                    }
                    if (listEmailList.Count == 0)
                    {
                        MessageBox.Show("您没有选择任何会员，请先选择再单击发送按钮进行发送！", "系统提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }
                    var frmEmailList = new EmailSend {ListMem = listEmailList};
                    frmEmailList.ShowDialog();
                    break;
                case "_tsmiEmailAll":
                    // Reuses the same card query as the SMS-all case and reads its Email column.
                    DataTable dtemail = new MemCard().GetListForSMS(cardFilter).Tables[0];
                    List<ModelMemCard> listEmailAll = new List<ModelMemCard>();
                    foreach (DataRow dataRow in dtemail.Rows)
                    {
                        ModelMemCard m = new ModelMemCard();
                        m.CardID = dataRow["CardID"].ToString();
                        m.Name = dataRow["Name"].ToString();
                        m.Email = dataRow["Email"].ToString();
                        listEmailAll.Add(m);
                    }
                    var frmEmail = new EmailSend {ListMem = listEmailAll};
                    frmEmail.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Requires exactly one selected row only as a gate; the cards actually reset are all those
        /// matching cardFilter.
        /// </summary>
        private void ResetCardBalances()
        {
            if (memberGrid.SelectedRows.Count != 1)
            {
                return;
            }

            // The default button is No, so pressing Enter cancels.
            var result = MessageBox.Show(@"密码清零后将没有办法恢复，请确认是否要密码清零？", "系统提示",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }

            var memcard = new List<string>();
            // Gathers every card id matching the current filter and passes the whole list to
            // UpdateZero in one call.
            var dt = new MemCard().GetListForSMS(cardFilter).Tables[0];
            foreach (DataRow dataRow in dt.Rows)
            {
                memcard.Add(dataRow["CardID"].ToString());
            }
            var cleared = new MemCard().UpdateZero(memcard);

            if (cleared)
            {
                MessageBox.Show("密码清零成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshMemberList();
                // The log entry is written only on success and records how many cards the query
                // returned.
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, ApplicationPublicFunction.GetFormsName(Name), ManageType.Insert,
                    string.Format("批量清零会员卡密码共<" + dt.Rows.Count + ">条记录！"), DateTime.Now));
            }
            else
            {
                MessageBox.Show("密码清零失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Stores the pager's new page index, reloads that page and returns keyboard focus to the
        /// grid.
        /// </summary>
        private void OnPageChanged(EventPagingArg e)
        {
            pageIndex = e.PageIndex;

            RefreshMemberList();
            memberGrid.Focus();
        }

        /// <summary>
        /// Narrows the list to one card and starts again from the first page.
        /// </summary>
        private void OnCardSelected(ModelMemCard m)
        {
            pageIndex = 0;
            pageOffset = 0;
            // A null card id concatenates as empty, giving a filter on CardId=''.
            cardFilter = " Where CardId='" + (m.CardID == null ? null : m.CardID.Replace("'", "''")) + "' ";
            RefreshMemberList();
        }

        private void LoadMembers()
        {
            var mMember = new MemCard();
            var filters = new[] {cardFilter};
            // pageOffset is passed by ref and is later given to the pager as RecordCount, so the
            // value GetList writes back becomes the total record count.
            var memList = mMember.GetList(pager.PageSize, pageIndex, ref pageOffset, filters);
            var dtList = memList.Tables[0];
            decimal dTotalMoney = 0;
            int iTotalScore = 0;
            for (int i = 0; i < dtList.Rows.Count; i++)
            {
                // Each balance is rounded to two places before being added, so the total matches
                // the amounts shown per row.
                decimal dMoney = Math.Round(Decimal.Parse(dtList.Rows[i]["Money"].ToString()), 2);
                dTotalMoney += dMoney;
                int iScore = Int32.Parse(dtList.Rows[i]["Score"].ToString());
                iTotalScore += iScore;
                string cid = dtList.Rows[i]["CardmianID"].ToString();
                // One extra query per row fills the IntegrationToRMB column with that card's
                // count, overwriting whatever the list query returned.
                int iCount = new CardByCount().GetCountNumber(cid);
                dtList.Rows[i]["IntegrationToRMB"] = iCount;
            }
            totalCountLabel.Text = iTotalScore.ToString();
            // C2 formats the total as currency in the current culture.
            totalAmountLabel.Text = dTotalMoney.ToString("C2");
            // The grid is detached and auto column generation turned off before columns are
            // rebuilt, and the table is bound only after the configured columns exist, so each
            // column binds through its DataPropertyName.
            PrepareMemberGrid();
            BuildGridColumns();
            BindMemberGrid(dtList);
            // The pager is then told the page, total and size so it can redraw its links.
            pager.PageSize = 20;
            pager.CurrentPage = pageIndex;
            pager.RecordCount = pageOffset;
            pager.PagerBind();
        }

        private void RefreshMemberList()
        {
            LoadMembers();
        }

        /// <summary>
        /// Turning off AutoGenerateColumns keeps binding from adding a column for every field of
        /// the table.
        /// </summary>
        private void PrepareMemberGrid()
        {
            memberGrid.AutoGenerateColumns = false;
            memberGrid.DataSource = null;
        }

        private void BindMemberGrid(DataTable dt)
        {
            memberGrid.DataSource = dt;
        }

        /// <summary>
        /// Rebuilds the columns on every load: designer columns outside a fixed keep-list are
        /// removed, then one read-only text column is appended per configured field.
        /// </summary>
        private void BuildGridColumns()
        {
            // Names are collected first and removed afterwards, since removing from Columns while
            // enumerating it would break the loop.
            ArrayList removeName = new ArrayList();
            foreach (DataGridViewColumn col in memberGrid.Columns)
            {
                if (col.Name != "_Select" && col.Name != "MemID" && col.Name != "CardState" && col.Name != "CardmianIDInt"
                   && col.Name != "CardmianID" && col.Name != "CardTypeID" && col.Name != "Point"
                    )
                {
                    removeName.Add(col.Name);
                }
            }
            for (int i = 0; i < removeName.Count; i++)
            {
                memberGrid.Columns.Remove(removeName[i].ToString());
            }

            DataGridViewCellStyle dgvcs = new DataGridViewCellStyle();
            dgvcs.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcs.WrapMode = DataGridViewTriState.True;
            dgvcs.BackColor = SystemColors.Control;
            memberGrid.ColumnHeadersDefaultCellStyle = dgvcs;
            // The config string holds fields separated by '|', each either a bare field or
            // field_flag; e.g. Money_1|Score_0|Name shows Money and Name and skips Score.
            var fArray = INTConfig.Face_MListField.Split('|');
            foreach (var f in fArray)
            {
                var fIndex = f.IndexOf('_');
                var nField = fIndex == -1 ? f : f.Substring(0, fIndex);
                // A field with no underscore is always shown; with one, only a suffix of exactly 1
                // shows it.
                bool bShow = fIndex == -1 || f.Substring(fIndex + 1) == "1";
                if (bShow == true)
                {
                    var fInfo = FindGridField(nField);
                    // Fields that FindGridField does not resolve are skipped without a column.
                    if (fInfo != null)
                    {
                        DataGridViewTextBoxColumn dgvtbColumn = new DataGridViewTextBoxColumn();
                        dgvtbColumn.HeaderText = fInfo.FieldName;
                        dgvtbColumn.Name = fInfo.Field;
                        dgvtbColumn.DataPropertyName = fInfo.Field;
                        dgvtbColumn.Visible = true;
                        dgvtbColumn.ReadOnly = true;

                        // Money and Discount show as currency and are right-aligned; Score and
                        // IntegrationToRMB are right-aligned only.
                        if (fInfo.Field == "Money" || fInfo.Field == "Discount")
                        {
                            dgvtbColumn.DefaultCellStyle.Format = "C2";
                            dgvtbColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else if (fInfo.Field == "Score" || fInfo.Field == "IntegrationToRMB")
                        {
                            dgvtbColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        memberGrid.Columns.Add(dgvtbColumn);
                    }
                }
            }
        }
    }
}
