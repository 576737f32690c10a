using System.Data;
namespace JalviZo.BLL
{
	/// <summary>
	/// 员工提成规则
	/// </summary>
	public class StaffCommission
	{
		private readonly JalviZo.IDAL.IStaffCommission dal = (JalviZo.IDAL.IStaffCommission)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("StaffCommission");

		/// <summary>
		/// 商品的员工提成规则 (columns ID/Goods_guid: the goods, StaffID, StaffName, Type, Money)
		/// </summary>
		public DataSet GetStaffList(string strWhere)
		{
			return dal.GetStaffList(strWhere);
		}

		/// <summary>
		/// 员工列表 (ID, StaffName)
		/// </summary>
		public DataSet GetStaff()
		{
			return dal.GetStaff();
		}
	}
}
