using System;
using JalviZo.Model;

namespace JalviZo.Common
{
	public static class PublicMethod
	{
		/// <summary>
		/// 写系统日志
		/// </summary>
		public static void AddSysLog(ModelMaster master, string title, string text)
		{
			new JalviZo.BLL.SysLog().Add(new ModelSysLog(master, title, ManageType.Other, text, DateTime.Now));
		}

		/// <summary>
		/// 写员工提成记录. recordType: 0 person commission, 1 staff referral commission.
		/// </summary>
		public static void AddCommissionLog(int recordType, int staffid, decimal recMoney, ModelMemCard memCard, string remark, string orderCode)
		{
			ModelStaffMoney model = new ModelStaffMoney();
			model.StaffID = staffid;
			model.Type = recordType;
			model.Money = recMoney;
			model.MemID = memCard.ID;
			model.MemCard = memCard.CardID;
			model.Remark = remark;
			model.OrderCode = orderCode;
			using (DbTran tran = DbHelperSQL.BeginTran())
			{
				JalviZo.DAL.Recharge.StaffMoneyInsert(tran, model);
				tran.Commit();
			}
		}
	}
}
