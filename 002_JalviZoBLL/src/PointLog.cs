using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 积分记录
	/// </summary>
	public class PointLog
	{
		private readonly JalviZo.IDAL.IPointLog dal = (JalviZo.IDAL.IPointLog)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("PointLog");

		public int Add(ModelPointLog model)
		{
			return dal.Add(model);
		}
	}
}
