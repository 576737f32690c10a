/*
 * Hands a system-log model to the data-access object and returns its int result unchanged.
 */
using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 系统日志
	/// </summary>
	public class SysLog
	{
		private readonly JalviZo.IDAL.ISysLog dal = (JalviZo.IDAL.ISysLog)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("SysLog");

		public int Add(ModelSysLog model)
		{
			return dal.Add(model);
		}
	}
}
