using System;
using JalviZo.Model;

namespace JalviZo.Common
{
	public static class PublicMethod
	{
		/// <summary>
		/// 写系统日志
		/// </summary>
		public static void AddSysLog(ModelMaster master, string title, string text)
		{
			new JalviZo.BLL.SysLog().Add(new ModelSysLog(master, title, ManageType.Other, text, DateTime.Now));
		}
	}
}
