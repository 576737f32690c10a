namespace JalviZo.Model
{
	/// <summary>
	/// 订单行员工暂存项: staff StaffID on basket line Guid, with the recipe's commission kind (ScType),
	/// name and amounts. One staff member counts once per line: equal Guid and StaffID are the same entry.
	/// </summary>
	public class TempOrderStaffMoneyInfo
	{
		public TempOrderStaffMoneyInfo(string guid, int staffID, string staffName, int scType, string countName, decimal money, decimal staffMoney, decimal scMoney)
		{
			Guid = guid;
			StaffID = staffID;
			StaffName = staffName;
			ScType = scType;
			CountName = countName;
			Money = money;
			StaffMoney = staffMoney;
			ScMoney = scMoney;
		}

		public string Guid { get; set; }
		public int StaffID { get; set; }
		public string StaffName { get; set; }
		public int ScType { get; set; }
		public string CountName { get; set; }
		public decimal Money { get; set; }
		public decimal StaffMoney { get; set; }
		public decimal ScMoney { get; set; }
		public int StaffNo { get; set; }

		public override bool Equals(object obj)
		{
			TempOrderStaffMoneyInfo other = obj as TempOrderStaffMoneyInfo;
			return other != null && other.Guid == Guid && other.StaffID == StaffID;
		}

		public override int GetHashCode()
		{
			return (Guid == null ? 0 : Guid.GetHashCode()) ^ StaffID;
		}
	}
}
