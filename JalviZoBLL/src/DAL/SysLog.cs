/*
 * Writes one system log row outside any transaction and returns what ExecuteInsert gives; Type is
 * stored as its integer.
 */
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class SysLog : JalviZo.IDAL.ISysLog
	{
		public int Add(ModelSysLog model)
		{
			return DbHelperSQL.ExecuteInsert("INSERT INTO SysLog(MasterID,MasterName,Title,Type,Content,LogTime) VALUES(@p0,@p1,@p2,@p3,@p4,@p5)",
				model.MasterID, model.MasterName, model.Title, (int)model.Type, model.Content, model.LogTime);
		}
	}
}
