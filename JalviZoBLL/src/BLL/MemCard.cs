using System.Collections;
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;

namespace JalviZo.BLL
{
	/// <summary>
	/// 会员卡
	/// </summary>
	public class MemCard
	{
		private readonly JalviZo.IDAL.IMemCard dal = (JalviZo.IDAL.IMemCard)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("MemCard");

		/// <summary>
		/// 获得全部会员
		/// </summary>
		public DataSet GetList()
		{
			return dal.GetList("");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 卡号 -1, 手机号 -2, 会员ID -3 已存在; 0 都不存在
		/// </summary>
		public int Exists(string cardId, string mobile, string cardmianId)
		{
			return dal.Exists(cardId, mobile, cardmianId);
		}

		/// <summary>
		/// 手机号被其他会员使用时 -1
		/// </summary>
		public int Exists(int id, string mobile)
		{
			return dal.Exists(id, mobile);
		}

		/// <summary>
		/// 按卡号得到会员
		/// </summary>
		public ModelMemCard NewGetModel(string cardId)
		{
			return dal.GetModel(cardId);
		}

		public ModelMemCard GetModel(int id)
		{
			return dal.GetModel(id);
		}

		/// <summary>
		/// 会员及其卡级别
		/// </summary>
		public ModelMemCard GetMemCardInfoByID(int id)
		{
			return WithLevel(dal.GetModel(id));
		}

		/// <summary>
		/// 按卡号得到会员及其卡级别
		/// </summary>
		public ModelMemCard GetMemCardInfo(string cardId)
		{
			return WithLevel(dal.GetModel(cardId));
		}

		ModelMemCard WithLevel(ModelMemCard model)
		{
			if (model != null) model.CardLevel = new CardLevel().GetModel(model.LevelID);
			return model;
		}

		/// <summary>
		/// 办理会员: returns the new ID, 0 on failure.
		/// </summary>
		public int AddMem(ModelMemCard model, Hashtable custom, List<ModelCardByCount> counts, List<ModelRechargeLog> recharges, List<ModelPointLog> points, List<ModelRemindRule> reminds)
		{
			return dal.AddMem(model, custom, counts, recharges, points, reminds);
		}

		/// <summary>
		/// 修改会员资料: returns 0 on failure.
		/// </summary>
		public int UpdateMem(ModelMemCard model, Hashtable custom, List<ModelRemindRule> reminds)
		{
			return dal.UpdateMem(model, custom, reminds);
		}

		/// <summary>
		/// 修改会员等级
		/// </summary>
		public bool UpdateLevel(int id, int levelId)
		{
			return dal.UpdateLevel(id, levelId);
		}

		/// <summary>
		/// 会员列表（分页）: filters are where-fragments over the list columns (ID, i0..i11, CardID, ...), joined with AND.
		/// </summary>
		public DataSet GetList(int pageSize, int pageIndex, ref int recordCount, string[] filters)
		{
			return dal.GetList(pageSize, pageIndex, ref recordCount, filters);
		}

		/// <summary>
		/// 会员的卡号、姓名、手机、邮箱（按列表条件）
		/// </summary>
		public DataSet GetListForSMS(string strWhere)
		{
			return dal.GetListForSMS(strWhere);
		}

		public ModelMemCard GetModel(string cardId)
		{
			return dal.GetModel(cardId);
		}

		public bool Delete(int id, string cardId)
		{
			return dal.Delete(id, cardId);
		}

		/// <summary>
		/// 密码清零: the cards' passwords are emptied.
		/// </summary>
		public bool UpdateZero(List<string> cardIds)
		{
			return dal.UpdateZero(cardIds);
		}

		public bool UpdatePassword(int id, string password)
		{
			return dal.UpdatePassword(id, password);
		}

		public bool UpdateState(int id, CardState state)
		{
			return dal.UpdateState(id, state);
		}

		/// <summary>
		/// 续期: the card expires at pastTime.
		/// </summary>
		public bool UpdatePastTime(int id, System.DateTime pastTime)
		{
			return dal.UpdatePastTime(id, pastTime);
		}

		/// <summary>
		/// 退卡: the balance is paid back (emptied) and the card locked.
		/// </summary>
		public bool CancelCard(int id)
		{
			return dal.CancelCard(id);
		}

		/// <summary>
		/// 换卡: the member, its count cards, recharge, point and order records move to the new card number.
		/// </summary>
		public bool ChangeCard(int id, string oldCardId, string newCardId)
		{
			return dal.ChangeCard(id, oldCardId, newCardId);
		}

		/// <summary>
		/// 首页会员信息: members with level name, discount, last purchase and operator, newest first.
		/// </summary>
		public DataSet GetHomeList()
		{
			return dal.GetHomeList();
		}
	}
}
