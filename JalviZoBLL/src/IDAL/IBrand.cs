/*
 * Brand storage: lookup by ID, filtered lists, and edits and deletes of one or several brands.
 */
using System.Data;
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IBrand
	{
		bool Exists(int ID);
		int Add(ModelBrand model);
		bool Update(ModelBrand model);
		bool Delete(int ID);
		bool DeleteList(string IDlist);
		ModelBrand GetModel(int ID);
		DataSet GetList(string strWhere);
		DataTable GetModelList();
	}
}
