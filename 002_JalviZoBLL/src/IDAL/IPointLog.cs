using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IPointLog
	{
		int Add(ModelPointLog model);
	}
}
