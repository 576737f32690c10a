/*
 * Stores brands in the Brand table: existence checks, inserts, updates, deletes and reads, each a
 * single parameterised statement.
 */
using System.Data;
using System.Linq;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class Brand : JalviZo.IDAL.IBrand
	{
		public bool Exists(int ID)
		{
			// True when COUNT finds at least one row with this ID.
			return DbHelperSQL.Exists("SELECT COUNT(1) FROM Brand WHERE ID=@p0", ID);
		}

		public int Add(ModelBrand model)
		{
			// Returns the ID of the new row.
			return DbHelperSQL.ExecuteInsert("INSERT INTO Brand(BrandName) VALUES(@p0)", model.BrandName);
		}

		public bool Update(ModelBrand model)
		{
			// True only when some row matched the ID.
			return DbHelperSQL.ExecuteSql("UPDATE Brand SET BrandName=@p0 WHERE ID=@p1", model.BrandName, model.ID) > 0;
		}

		public bool Delete(int ID)
		{
			return DbHelperSQL.ExecuteSql("DELETE FROM Brand WHERE ID=@p0", ID) > 0;
		}

		/// <summary>
		/// IDlist: comma-separated IDs.
		/// </summary>
		public bool DeleteList(string IDlist)
		{
			// Example: "1, 2,3" gives ids 1, 2 and 3 and marks "@p0,@p1,@p2". An empty or
			// non-numeric entry throws FormatException before anything is deleted.
			object[] ids = IDlist.Split(',').Select(s => (object)int.Parse(s.Trim())).ToArray();
			string marks = string.Join(",", Enumerable.Range(0, ids.Length).Select(i => "@p" + i));
			return DbHelperSQL.ExecuteSql("DELETE FROM Brand WHERE ID IN (" + marks + ")", ids) > 0;
		}

		public ModelBrand GetModel(int ID)
		{
			DataSet ds = DbHelperSQL.Query("SELECT ID,BrandName FROM Brand WHERE ID=@p0", ID);
			// No matching row gives null.
			if (ds.Tables[0].Rows.Count == 0) return null;
			ModelBrand model = new ModelBrand();
			DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, new string[] { "ID", "BrandName" });
			return model;
		}

		public DataSet GetList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT ID,BrandName FROM Brand" + DbHelperSQL.Where(strWhere));
		}

		public DataTable GetModelList()
		{
			// Unfiltered list: returns the single result table.
			return GetList("").Tables[0];
		}
	}
}
