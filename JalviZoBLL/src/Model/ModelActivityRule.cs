namespace JalviZo.Model
{
	/// <summary>
	/// 满送活动规则: spending Reach gives Gave. RuleType 0 points, 1 gift goods, other a cash offset;
	/// IsDouble 1 gives it once per multiple of Reach.
	/// </summary>
	public class ModelActivityRule
	{
		public int ID { get; set; }
		public int RuleType { get; set; }
		public decimal Reach { get; set; }
		public decimal Gave { get; set; }
		public int IsDouble { get; set; }
	}
}
