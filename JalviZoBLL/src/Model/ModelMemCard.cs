/*
 * Holds one MemCard row. MemCard writes every property but ID and CardLevel and reads back all but
 * CardLevel, converting the CardState column into State.
 */
using System;

namespace JalviZo.Model
{
	/// <summary>
	/// 会员卡. CardLevel is the member's level (read by the sale screen for its Percent and Point).
	/// </summary>
	public class ModelMemCard
	{
		/// <summary>
		/// The table key: AddMem sets it from the insert, and UpdateMem finds the row by it.
		/// </summary>
		public int ID { get; set; }
		public string CardID { get; set; }
		/// <summary>
		/// An empty value passed to UpdateMem keeps the stored password.
		/// </summary>
		public string Password { get; set; }
		public string Name { get; set; }
		public int Sex { get; set; }
		public string Mobile { get; set; }
		public string Photo { get; set; }
		public int LevelID { get; set; }
		public int Birthday_Month { get; set; }
		public int Birthday_Day { get; set; }
		public int BirthdayType { get; set; }
		public int IsPast { get; set; }
		public DateTime PastTime { get; set; }
		public int Point { get; set; }
		public decimal Money { get; set; }
		public decimal TotalMoney { get; set; }
		/// <summary>
		/// UpdateMem leaves TotalCount and OverCount as stored, and count recharges raise both by
		/// the same amount.
		/// </summary>
		public int TotalCount { get; set; }
		public int OverCount { get; set; }
		/// <summary>
		/// Stored as its integer in the CardState column.
		/// </summary>
		public CardState State { get; set; }
		public int IsPointAuto { get; set; }
		public int RefererID { get; set; }
		public string RefererCard { get; set; }
		public string RefererName { get; set; }
		public DateTime CreateTime { get; set; }
		public decimal PayMoney { get; set; }
		public string Remark { get; set; }
		public string Email { get; set; }
		public string CardmianID { get; set; }
		public DateTime Birthday { get; set; }
		public int EnableBirthday { get; set; }
		public int MasterID { get; set; }
		public int PastDay { get; set; }
		public byte[] FingerCode { get; set; }
		public string CarNumber { get; set; }
		public string CarBrand { get; set; }
		public ModelCardLevel CardLevel { get; set; }
	}
}
