/*
 * Fills the card record report with the card's orders, giving each field a header and totalling
 * the amount actually received.
 */
using System.Collections.Generic;
using System.Data;

namespace JalviZo.FormUI.Report
{
    /// <summary>
    /// 消费记录: the orders of CurrentCardID.
    /// </summary>
    public class ReportOrder : CardRecordReport
    {
        public ReportOrder() : base("消费记录")
        {
        }

        protected override DataTable GetRecords()
        {
            // Uses the first table of the data set that the business layer returns for the card.
            return new JalviZo.BLL.OrderLog().GetListByCard(CurrentCardID).Tables[0];
        }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                return new Dictionary<string, string> { { "OrderCode", "订单号" }, { "MemName", "姓名" }, { "Number", "数量" }, { "TotalMoney", "应收金额" }, { "DiscountMoney", "实收金额" },
                    { "GavePoint", "赠送积分" }, { "MasterName", "操作员" }, { "Remark", "备注" }, { "OrderTime", "消费时间" } };
            }
        }

        protected override string MoneyColumn
        {
            // The total adds DiscountMoney, shown as 实收金额, and not TotalMoney, the amount due.
            get { return "DiscountMoney"; }
        }
    }
}
