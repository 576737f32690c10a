namespace JalviZo.Model
{
	/// <summary>
	/// 会员卡级别. LevelType: 0 plain/stored value, 1 bought for LevelMoney (+LevelGiveMoney),
	/// 2 count card (LevelCount of LevelGoodsID for LevelCountMoney).
	/// Percent is the member discount rate (1 = full price); Point is the money that earns one point (0 = none).
	/// </summary>
	public class ModelCardLevel
	{
		public int ID { get; set; }
		public string LevelName { get; set; }
		public int LevelType { get; set; }
		public decimal LevelMoney { get; set; }
		public decimal LevelGiveMoney { get; set; }
		public decimal LevelCountMoney { get; set; }
		public int LevelGoodsID { get; set; }
		public int LevelCount { get; set; }
		public decimal Percent { get; set; }
		public decimal Point { get; set; }

		// The points at which a member is raised to this level (0 = not by points);
		// read by Program.UpdateMemberLevel.
		public int LevelPoint { get; set; }
	}
}
