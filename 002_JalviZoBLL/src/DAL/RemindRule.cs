using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class RemindRule : JalviZo.IDAL.IRemindRule
	{
		public int Add(ModelRemindRule model)
		{
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				int id = Insert(tran, model);
				tran.Commit();
				return id;
			}
		}

		internal static int Insert(DbTran tran, ModelRemindRule m)
		{
			m.ID = tran.Insert("INSERT INTO RemindRule DEFAULT VALUES");
			return m.ID;
		}
	}
}
