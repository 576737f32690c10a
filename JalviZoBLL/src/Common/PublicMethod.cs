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

		/// <summary>
		/// 员工提成: the commission of staff staffID on a sale line of lineMoney for number units, by the
		/// staff's rule in rules (Type 0: Money per unit; otherwise Money percent of the line). type is the
		/// kind of commission written on the record. No rule for the staff gives 0.
		/// </summary>
		public static ModelStaffMoney GetModelStaffMoney(int staffID, System.Data.DataTable rules, ModelMemCard mem, decimal lineMoney, int type, int number)
		{
			ModelStaffMoney model = new ModelStaffMoney();
			model.StaffID = staffID;
			model.Type = type;
			if (mem != null)
			{
				model.MemID = mem.ID;
				model.MemCard = mem.CardID;
			}
			foreach (System.Data.DataRow row in rules.Rows)
			{
				if (Convert.ToInt32(row["StaffID"]) != staffID) continue;
				model.StaffName = row["StaffName"].ToString();
				decimal money = Convert.ToDecimal(row["Money"]);
				model.Money = Convert.ToInt32(row["Type"]) == 0 ? money * number : lineMoney * money / 100;
				break;
			}
			return model;
		}
	}
}
