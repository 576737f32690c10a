using System.Data;
using JalviZo.Common;

namespace JalviZo.BLL
{
	/// <summary>
	/// 自定义字段: extra member columns, listed in their own table.
	/// </summary>
	public class CustomField
	{
		private readonly JalviZo.IDAL.ICustomField dal = (JalviZo.IDAL.ICustomField)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("CustomField");
		readonly string cacheKey = "CustomFieldDataSetCache";

		/// <summary>
		/// Rows of the cached field list that match the filter (a DataTable.Select expression).
		/// </summary>
		public DataRow[] GetList(string filter)
		{
			DataSet ds = Cache.Instance[cacheKey] as DataSet;
			if (ds == null)
			{
				ds = dal.GetList("");
				Cache.Instance.Add(cacheKey, ds);
			}
			return ds.Tables[0].Select(filter);
		}
	}
}
