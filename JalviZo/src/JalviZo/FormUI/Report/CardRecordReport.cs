/*
 * Shows one card's records in a read-only grid with a total line beneath it. On Load it asks the
 * subclass for the table, binds it, sums the subclass's money column into the total, and relabels
 * the columns from the subclass's header map. CurrentCardID must be set before the form loads,
 * because both the query and the total line use it.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.Report
{
    /// <summary>
    /// 会员记录报表: one card's records (CurrentCardID) in a grid, with the count and the money total.
    /// RechargeReport and ReportOrder say which records and which columns.
    /// </summary>
    public abstract class CardRecordReport : FormKeyShortcutSkin
    {
        protected readonly DataGridView recordGrid = new DataGridView();
        protected readonly Label totalLabel = new Label();

        public string CurrentCardID { get; set; }

        protected CardRecordReport(string title)
        {
            Name = GetType().Name;
            Text = title;
            ClientSize = new System.Drawing.Size(860, 480);
            StartPosition = FormStartPosition.CenterParent;
            recordGrid.Name = "recordGrid";
            recordGrid.Dock = DockStyle.Fill;
            recordGrid.ReadOnly = true;
            recordGrid.AllowUserToAddRows = false;
            recordGrid.RowHeadersVisible = false;
            recordGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            recordGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            totalLabel.Name = "totalLabel";
            totalLabel.Dock = DockStyle.Bottom;
            totalLabel.Height = 26;
            // The grid is added before the label, so the bottom-docked label takes its strip first
            // and the filling grid gets the rest.
            Controls.Add(recordGrid);
            Controls.Add(totalLabel);
            Load += (s, e) => LoadRecords();
        }

        /// <summary>
        /// The card's records.
        /// </summary>
        protected abstract DataTable GetRecords();

        /// <summary>
        /// Column name → header; the column summed into the total.
        /// </summary>
        protected abstract Dictionary<string, string> Headers { get; }
        protected abstract string MoneyColumn { get; }

        public void LoadRecords()
        {
            DataTable dt = GetRecords();
            recordGrid.DataSource = dt;
            decimal total = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Null amounts are skipped, and MoneyColumn must name a column of the table or the
                // indexer throws. Amounts 100, null and 50.5 total 150.5.
                if (row[MoneyColumn] != System.DBNull.Value)
                {
                    total += System.Convert.ToDecimal(row[MoneyColumn]);
                }
            }
            // Runs after binding because the grid creates its columns when DataSource is set. A
            // column missing from Headers keeps its field name as its header.
            foreach (DataGridViewColumn col in recordGrid.Columns)
            {
                string header;
                col.HeaderText = Headers.TryGetValue(col.Name, out header) ? header : col.Name;
            }
            // {2:C2} formats the total as currency of the current culture with two decimals.
            totalLabel.Text = string.Format("卡号：{0}    共 {1} 条记录    合计金额：{2:C2}", CurrentCardID, dt.Rows.Count, total);
        }
    }
}
