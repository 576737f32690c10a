using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.DAL
{
	public class MemCard : JalviZo.IDAL.IMemCard
	{
		/// <summary>
		/// Table columns written from the model, in the order of Values(); CardState holds model.State.
		/// </summary>
		static readonly string[] columns = new string[] { "CardID", "Password", "Name", "Sex", "Mobile", "Photo", "LevelID", "Birthday_Month", "Birthday_Day", "BirthdayType", "IsPast", "PastTime", "Point", "Money", "TotalMoney", "PayMoney", "CardState", "IsPointAuto", "RefererID", "RefererCard", "RefererName", "CreateTime", "Remark", "Email", "CardmianID", "Birthday", "EnableBirthday", "MasterID", "PastDay", "FingerCode", "CarNumber", "CarBrand", "TotalCount", "OverCount" };
		/// <summary>
		/// Columns read into the model by name: ID and the written columns but CardState, which ToModel reads into State.
		/// </summary>
		static readonly string[] fields = new[] { "ID" }.Concat(columns.Where(c => c != "CardState")).ToArray();

		static object[] Values(ModelMemCard m)
		{
			return new object[] { m.CardID, m.Password, m.Name, m.Sex, m.Mobile, m.Photo, m.LevelID, m.Birthday_Month, m.Birthday_Day, m.BirthdayType, m.IsPast, m.PastTime, m.Point, m.Money, m.TotalMoney, m.PayMoney, (int)m.State, m.IsPointAuto, m.RefererID, m.RefererCard, m.RefererName, m.CreateTime, m.Remark, m.Email, m.CardmianID, m.Birthday, m.EnableBirthday, m.MasterID, m.PastDay, m.FingerCode, m.CarNumber, m.CarBrand, m.TotalCount, m.OverCount };
		}

		public DataSet GetList(string strWhere)
		{
			return DbHelperSQL.Query("SELECT *,PastTime AS EndDate FROM MemCard" + DbHelperSQL.Where(strWhere));
		}

		/// <summary>
		/// -1 the card number is taken, -3 the member ID (CardmianID) is taken, -2 the mobile is taken, 0 none.
		/// </summary>
		public int Exists(string cardId, string mobile, string cardmianId)
		{
			if (DbHelperSQL.Exists("SELECT COUNT(1) FROM MemCard WHERE CardID=@p0", cardId)) return -1;
			if (!string.IsNullOrEmpty(cardmianId) && DbHelperSQL.Exists("SELECT COUNT(1) FROM MemCard WHERE CardmianID=@p0", cardmianId)) return -3;
			if (!string.IsNullOrEmpty(mobile) && DbHelperSQL.Exists("SELECT COUNT(1) FROM MemCard WHERE Mobile=@p0", mobile)) return -2;
			return 0;
		}

		/// <summary>
		/// -1 when another member holds the mobile, else 0.
		/// </summary>
		public int Exists(int id, string mobile)
		{
			return DbHelperSQL.Exists("SELECT COUNT(1) FROM MemCard WHERE Mobile=@p0 AND ID<>@p1", mobile, id) ? -1 : 0;
		}

		public ModelMemCard GetModel(int id)
		{
			return ToModel(DbHelperSQL.Query("SELECT * FROM MemCard WHERE ID=@p0", id));
		}

		public ModelMemCard GetModel(string cardId)
		{
			return ToModel(DbHelperSQL.Query("SELECT * FROM MemCard WHERE CardID=@p0", cardId));
		}

		static ModelMemCard ToModel(DataSet ds)
		{
			if (ds.Tables[0].Rows.Count == 0) return null;
			DataRow row = ds.Tables[0].Rows[0];
			ModelMemCard model = new ModelMemCard();
			DB2ModelConver.DataRow2Model(row, model, fields);
			if (row["CardState"] != DBNull.Value) model.State = (CardState)Convert.ToInt32(row["CardState"]);
			return model;
		}

		/// <summary>
		/// Adds the member with its opening logs in one transaction; returns the new ID, 0 on failure.
		/// </summary>
		public int AddMem(ModelMemCard model, Hashtable custom, List<ModelCardByCount> counts, List<ModelRechargeLog> recharges, List<ModelPointLog> points, List<ModelRemindRule> reminds)
		{
			try
			{
				using (DbTran tran = DbHelperSQL.BeginTran())
				{
					int id = tran.Insert("INSERT INTO MemCard(" + string.Join(",", columns) + ") VALUES(" + Marks(0, columns.Length) + ")", Values(model));
					model.ID = id;
					SetCustom(tran, id, custom);
					foreach (ModelRechargeLog log in recharges)
					{
						log.MemID = id;
						log.CardID = model.CardID;
						log.MemName = model.Name;
						Recharge.Insert(tran, log);
					}
					foreach (ModelCardByCount count in counts)
					{
						count.CardID = model.CardID;
						count.MemID = id;
						CardByCount.Insert(tran, count);
					}
					foreach (ModelPointLog log in points)
					{
						PointLog.Insert(tran, log);
						// Points given to another card (the referrer) are added to its balance of points.
						if (log.CardID != model.CardID)
						{
							tran.Execute("UPDATE MemCard SET Point=Point+@p0 WHERE CardID=@p1", (int)log.Point, log.CardID);
						}
					}
					foreach (ModelRemindRule rule in reminds)
					{
						RemindRule.Insert(tran, rule);
					}
					tran.Commit();
					return id;
				}
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Saves the member's details on its row (ID); counts stay as the count cards keep them. Returns 0 on failure.
		/// </summary>
		public int UpdateMem(ModelMemCard model, Hashtable custom, List<ModelRemindRule> reminds)
		{
			try
			{
				using (DbTran tran = DbHelperSQL.BeginTran())
				{
					int setColumnCount = columns.Length - 2;
					// An empty password keeps the stored one (the edit form never shows it).
					string sets = string.Join(",", columns.Take(setColumnCount).Select((c, i) => c == "Password" ? "Password=COALESCE(NULLIF(@p" + i + ",''),Password)" : c + "=@p" + i));
					List<object> values = Values(model).Take(setColumnCount).ToList();
					values.Add(model.ID);
					int rows = tran.Execute("UPDATE MemCard SET " + sets + " WHERE ID=@p" + setColumnCount, values.ToArray());
					if (rows == 0) return 0;
					SetCustom(tran, model.ID, custom);
					foreach (ModelRemindRule rule in reminds)
					{
						RemindRule.Insert(tran, rule);
					}
					tran.Commit();
					return model.ID;
				}
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public bool UpdateLevel(int id, int levelId)
		{
			return DbHelperSQL.ExecuteSql("UPDATE MemCard SET LevelID=@p0 WHERE ID=@p1", levelId, id) > 0;
		}

		/// <summary>
		/// Custom-field values: column name -> value, written to the member columns listed in CustomField.
		/// </summary>
		static void SetCustom(DbTran tran, int id, Hashtable custom)
		{
			if (custom == null) return;
			foreach (DictionaryEntry entry in custom)
			{
				string column = entry.Key.ToString();
				if (!Regex.IsMatch(column, "^[A-Za-z_][A-Za-z0-9_]*$")) continue;
				if (tran.Query("SELECT ID FROM CustomField WHERE ColumnName=@p0", column).Tables[0].Rows.Count == 0) continue;
				tran.Execute("UPDATE MemCard SET " + column + "=@p0 WHERE ID=@p1", entry.Value, id);
			}
		}

		internal static string Marks(int first, int count)
		{
			return string.Join(",", Enumerable.Range(first, count).Select(i => "@p" + i));
		}

		/// <summary>
		/// The member list: every member column, the coded columns the list filters name (i0 card, i1 name,
		/// i2 points, i3 balance, i4 total stored value, i5 referrer, i6 level, i7 expiry, i8 remark,
		/// i9 state, i10 issue date, i11 birthday), EndDate, Score, the level name, and IntegrationToRMB
		/// for the list to fill.
		/// </summary>
		const string ListSql = "SELECT {0} FROM (SELECT m.*, m.CardID AS i0, m.Name AS i1, m.Point AS i2, m.Money AS i3, m.TotalMoney AS i4, m.RefererName AS i5, m.LevelID AS i6, m.PastTime AS i7, m.Remark AS i8, m.CardState AS i9, m.CreateTime AS i10, m.Birthday AS i11, m.PastTime AS EndDate, m.Point AS Score, 0 AS IntegrationToRMB, l.LevelName FROM MemCard m LEFT JOIN CardLevel l ON l.ID=m.LevelID) T";

		static string Filters(string[] filters)
		{
			List<string> parts = new List<string>();
			foreach (string filter in filters ?? new string[0])
			{
				string where = DbHelperSQL.Where(filter);
				if (where != "") parts.Add("(" + where.Trim().Substring(5) + ")");
			}
			return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
		}

		public DataSet GetList(int pageSize, int pageIndex, ref int recordCount, string[] filters)
		{
			string where = Filters(filters);
			recordCount = Convert.ToInt32(DbHelperSQL.GetSingle(string.Format(ListSql, "COUNT(1)") + where));
			return DbHelperSQL.Query(string.Format(ListSql, "*") + where + " ORDER BY ID LIMIT @p0 OFFSET @p1", pageSize, pageSize * pageIndex);
		}

		public DataSet GetListForSMS(string strWhere)
		{
			return DbHelperSQL.Query(string.Format(ListSql, "ID,CardID,Name,Mobile,Email,CardmianID") + DbHelperSQL.Where(strWhere) + " ORDER BY ID");
		}

		public bool Delete(int id, string cardId)
		{
			return DbHelperSQL.ExecuteSql("DELETE FROM MemCard WHERE ID=@p0 AND CardID=@p1", id, cardId) > 0;
		}

		public bool UpdateZero(List<string> cardIds)
		{
			if (cardIds.Count == 0) return false;
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				foreach (string cardId in cardIds)
				{
					tran.Execute("UPDATE MemCard SET Password='' WHERE CardID=@p0", cardId);
				}
				tran.Commit();
				return true;
			}
		}

		public bool UpdatePassword(int id, string password)
		{
			return DbHelperSQL.ExecuteSql("UPDATE MemCard SET Password=@p0 WHERE ID=@p1", password, id) > 0;
		}

		public bool UpdateState(int id, CardState state)
		{
			return DbHelperSQL.ExecuteSql("UPDATE MemCard SET CardState=@p0 WHERE ID=@p1", (int)state, id) > 0;
		}

		public bool UpdatePastTime(int id, DateTime pastTime)
		{
			return DbHelperSQL.ExecuteSql("UPDATE MemCard SET IsPast=1,PastTime=@p0 WHERE ID=@p1", pastTime, id) > 0;
		}

		public bool CancelCard(int id)
		{
			return DbHelperSQL.ExecuteSql("UPDATE MemCard SET Money=0,CardState=@p0 WHERE ID=@p1", (int)CardState.Locked, id) > 0;
		}

		public bool ChangeCard(int id, string oldCardId, string newCardId)
		{
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				if (tran.Execute("UPDATE MemCard SET CardID=@p0 WHERE ID=@p1 AND CardID=@p2", newCardId, id, oldCardId) == 0) return false;
				tran.Execute("UPDATE CardByCount SET CardID=@p0 WHERE CardID=@p1", newCardId, oldCardId);
				tran.Execute("UPDATE RechargeLog SET CardID=@p0 WHERE CardID=@p1", newCardId, oldCardId);
				tran.Execute("UPDATE PointLog SET CardID=@p0 WHERE CardID=@p1", newCardId, oldCardId);
				tran.Execute("UPDATE OrderLog SET CardID=@p0 WHERE CardID=@p1", newCardId, oldCardId);
				tran.Commit();
				return true;
			}
		}

		public DataSet GetHomeList()
		{
			return DbHelperSQL.Query("SELECT m.ID,m.CardID,m.Name,l.LevelName,m.Point,m.OverCount,m.Money,l.Percent,(SELECT MAX(o.OrderTime) FROM OrderLog o WHERE o.MemID=m.ID) AS LastBuyDate,m.Remark,ma.Name AS MasterName,m.CardState FROM MemCard m LEFT JOIN CardLevel l ON l.ID=m.LevelID LEFT JOIN Master ma ON ma.ID=m.MasterID ORDER BY m.ID DESC");
		}
	}
}
