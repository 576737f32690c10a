using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 提醒规则
	/// </summary>
	public class RemindRule
	{
		private readonly JalviZo.IDAL.IRemindRule dal = (JalviZo.IDAL.IRemindRule)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("RemindRule");

		public int Add(ModelRemindRule model)
		{
			return dal.Add(model);
		}
	}
}
