/*
 * Reads one operator by account name.
 */
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IMaster
	{
		ModelMaster GetModel(string account);
	}
}
