/*
 * Inserts a RemindRule row of default values and stores the returned ID on the model.
 */
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class RemindRule
	{
		internal static int Insert(DbTran tran, ModelRemindRule m)
		{
			m.ID = tran.Insert("INSERT INTO RemindRule DEFAULT VALUES");
			return m.ID;
		}
	}
}
