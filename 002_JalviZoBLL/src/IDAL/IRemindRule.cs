using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IRemindRule
	{
		int Add(ModelRemindRule model);
	}
}
