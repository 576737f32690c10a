/*
 * Reads card levels, either one by ID or as a filtered DataSet.
 */
using System.Data;
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface ICardLevel
	{
		ModelCardLevel GetModel(int ID);
		DataSet GetList(string strWhere);
	}
}
