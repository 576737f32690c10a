using System.Data;
using JalviZo.Common;

namespace JalviZo.DAL
{
	public class StaffCommission : JalviZo.IDAL.IStaffCommission
	{
		/// <summary>
		/// The sale screen filters the rules by goods under two names (ID and Goods_guid); the view
		/// StaffCommissionList carries the goods ID under both.
		/// </summary>
		public DataSet GetStaffList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT * FROM StaffCommissionList" + DbHelperSQL.Where(strWhere));
		}

		public DataSet GetStaff()
		{
			return DbHelperSQL.Query("SELECT ID,StaffName FROM Staff ORDER BY ID");
		}
	}
}
