/*
 * Fetches card levels through the data-access object, either one by ID or the whole table as
 * models.
 */
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 会员卡级别
	/// </summary>
	public class CardLevel
	{
		private readonly JalviZo.IDAL.ICardLevel dal = (JalviZo.IDAL.ICardLevel)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("CardLevel");

		public ModelCardLevel GetModel(int ID)
		{
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 全部级别
		/// </summary>
		public List<ModelCardLevel> GetModelList()
		{
			List<ModelCardLevel> list = new List<ModelCardLevel>();
			// The empty filter adds no WHERE clause, so every level comes back, ordered by ID.
			foreach (DataRow row in dal.GetList("").Tables[0].Rows)
			{
				ModelCardLevel model = new ModelCardLevel();
				// Reuses the data layer's column list, so list reads fill the same properties as
				// single reads.
				DB2ModelConver.DataRow2Model(row, model, JalviZo.DAL.CardLevel.fields);
				list.Add(model);
			}
			return list;
		}
	}
}
