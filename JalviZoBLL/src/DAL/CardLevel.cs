/*
 * Reads card levels from CardLevel, mapping the columns listed in fields.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class CardLevel : JalviZo.IDAL.ICardLevel
	{
		/// <summary>
		/// Internal so that the business-layer list read maps the same columns as GetModel.
		/// </summary>
		internal static readonly string[] fields = new string[] { "ID", "LevelName", "LevelType", "LevelMoney", "LevelGiveMoney", "LevelCountMoney", "LevelGoodsID", "LevelCount", "Percent", "Point", "LevelPoint" };

		public ModelCardLevel GetModel(int ID)
		{
			DataSet ds = DbHelperSQL.Query("SELECT * FROM CardLevel WHERE ID=@p0", ID);
			// No level with this ID gives null.
			if (ds.Tables[0].Rows.Count == 0) return null;
			ModelCardLevel model = new ModelCardLevel();
			DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
			return model;
		}

		public DataSet GetList(string strWhere)
		{
			// Ordering by ID gives callers a stable order of levels.
			return DbHelperSQL.Query("SELECT * FROM CardLevel" + DbHelperSQL.Where(strWhere) + " ORDER BY ID");
		}
	}
}
