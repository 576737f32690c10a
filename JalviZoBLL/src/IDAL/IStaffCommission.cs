/*
 * Reads commission rules by filter and the staff list ordered by ID.
 */
using System.Data;

namespace JalviZo.IDAL
{
	public interface IStaffCommission
	{
		DataSet GetStaffList(string strWhere);
		DataSet GetStaff();
	}
}
