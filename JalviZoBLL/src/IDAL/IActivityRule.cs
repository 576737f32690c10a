/*
 * Reads activity rules as a DataSet filtered by a where clause.
 */
using System.Data;

namespace JalviZo.IDAL
{
	public interface IActivityRule
	{
		DataSet GetList(string strWhere);
	}
}
