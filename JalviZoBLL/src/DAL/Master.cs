/*
 * Finds an operator by account name and maps its ID, name, account and authority.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class Master : JalviZo.IDAL.IMaster
	{
		public ModelMaster GetModel(string account)
		{
			DataSet ds = DbHelperSQL.Query("SELECT ID,Name,Account,Authority FROM Master WHERE Account=@p0", account);
			// An unknown account gives null, and if several rows share the account only the first
			// is mapped.
			if (ds.Tables[0].Rows.Count == 0) return null;
			ModelMaster model = new ModelMaster();
			DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, new string[] { "ID", "Name", "Account", "Authority" });
			return model;
		}
	}
}
