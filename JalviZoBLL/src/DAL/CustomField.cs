/*
 * Lists custom-field definitions, four columns each, filtered by an optional where-fragment.
 */
using System.Data;
using JalviZo.Common;

namespace JalviZo.DAL
{
	public class CustomField : JalviZo.IDAL.ICustomField
	{
		public DataSet GetList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT ID,ColumnName,DisplayName,ShowList FROM CustomField" + DbHelperSQL.Where(strWhere));
		}
	}
}
