/*
 * Writes one system log entry and returns an integer from the insert.
 */
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface ISysLog
	{
		int Add(ModelSysLog model);
	}
}
