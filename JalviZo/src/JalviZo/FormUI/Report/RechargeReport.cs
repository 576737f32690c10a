/*
 * Fills the card record report with the card's recharge records, giving each field a header and
 * totalling the recharged amount.
 */
using System.Collections.Generic;
using System.Data;

namespace JalviZo.FormUI.Report
{
    /// <summary>
    /// 充值记录: the recharge records of CurrentCardID.
    /// </summary>
    public class RechargeReport : CardRecordReport
    {
        public RechargeReport() : base("充值记录")
        {
        }

        protected override DataTable GetRecords()
        {
            // Uses the first table of the data set that the business layer returns for the card.
            return new JalviZo.BLL.Recharge().GetListByCard(CurrentCardID).Tables[0];
        }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                return new Dictionary<string, string> { { "ReCode", "充值单号" }, { "MemName", "姓名" }, { "Type", "充值类型" }, { "Money", "金额" }, { "GiveMoney", "赠送金额" },
                    { "OperateInfo", "充值内容" }, { "MasterName", "操作员" }, { "Remark", "备注" }, { "RechargeTime", "充值时间" } };
            }
        }

        protected override string MoneyColumn
        {
            // The total counts Money only; GiveMoney is shown but not added.
            get { return "Money"; }
        }
    }
}
