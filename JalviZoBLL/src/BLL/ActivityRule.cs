/*
 * Reads activity rules through the data-access object and maps each returned row into a model.
 */
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;
using JalviZo.Model;
namespace JalviZo.BLL
{
	/// <summary>
	/// 满送活动规则
	/// </summary>
	public class ActivityRule
	{
		private readonly JalviZo.IDAL.IActivityRule dal = (JalviZo.IDAL.IActivityRule)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("ActivityRule");

		/// <summary>
		/// 获得活动规则列表
		/// </summary>
		public List<ModelActivityRule> GetModelList(string strWhere)
		{
			List<ModelActivityRule> list = new List<ModelActivityRule>();
			foreach (DataRow row in dal.GetList(strWhere).Tables[0].Rows)
			{
				ModelActivityRule model = new ModelActivityRule();
				// Only these five columns are copied, and a column that is absent or NULL leaves
				// that model member at its default.
				DB2ModelConver.DataRow2Model(row, model, new string[] { "ID", "RuleType", "Reach", "Gave", "IsDouble" });
				list.Add(model);
			}
			return list;
		}
	}
}
