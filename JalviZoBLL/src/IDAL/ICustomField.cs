/*
 * Lists custom-field definitions as a DataSet filtered by a where clause.
 */
using System.Data;

namespace JalviZo.IDAL
{
	public interface ICustomField
	{
		DataSet GetList(string strWhere);
	}
}
