/*
 * Member card storage, implemented by MemCard. Duplicate checks return codes rather than bools,
 * AddMem and UpdateMem return the member ID or 0 on failure, and paging reports its total through
 * a ref argument.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IMemCard
	{
		DataSet GetList(string strWhere);
		int Exists(string cardId, string mobile, string cardmianId);
		int Exists(int id, string mobile);
		ModelMemCard GetModel(int id);
		ModelMemCard GetModel(string cardId);
		int AddMem(ModelMemCard model, Hashtable custom, List<ModelCardByCount> counts, List<ModelRechargeLog> recharges, List<ModelPointLog> points, List<ModelRemindRule> reminds);
		int UpdateMem(ModelMemCard model, Hashtable custom, List<ModelRemindRule> reminds);
		bool UpdateLevel(int id, int levelId);
		/// <summary>
		/// pageIndex starts at 0 and pageSize × pageIndex rows are skipped by ID, so size 20 with
		/// index 2 returns rows 41 to 60.
		/// </summary>
		DataSet GetList(int pageSize, int pageIndex, ref int recordCount, string[] filters);
		DataSet GetListForSMS(string strWhere);
		bool Delete(int id, string cardId);
		bool UpdateZero(List<string> cardIds);
		bool UpdatePassword(int id, string password);
		bool UpdateState(int id, CardState state);
		bool UpdatePastTime(int id, System.DateTime pastTime);
		bool CancelCard(int id);
		bool ChangeCard(int id, string oldCardId, string newCardId);
		DataSet GetHomeList();
	}
}
