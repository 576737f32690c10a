using System;

namespace JalviZo.DALFty
{
	/// <summary>
	/// 数据访问工厂: creates the DAL class of the given name.
	/// </summary>
	public static class DataAccess
	{
		public static object CreateTypeObjectFactory(string name)
		{
			return Activator.CreateInstance(Type.GetType("JalviZo.DAL." + name, true));
		}
	}
}
