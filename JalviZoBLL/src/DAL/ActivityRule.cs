/*
 * Lists activity rules, optionally filtered, always in ID order.
 */
using System.Data;
using JalviZo.Common;

namespace JalviZo.DAL
{
	public class ActivityRule : JalviZo.IDAL.IActivityRule
	{
		public DataSet GetList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT * FROM ActivityRule" + DbHelperSQL.Where(strWhere) + " ORDER BY ID");
		}
	}
}
