/*
 * Looks up an operator by account through the data-access object; no match gives null.
 */
using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 操作员
	/// </summary>
	public class Master
	{
		private readonly JalviZo.IDAL.IMaster dal = (JalviZo.IDAL.IMaster)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("Master");

		public ModelMaster GetModel(string account)
		{
			return dal.GetModel(account);
		}
	}
}
