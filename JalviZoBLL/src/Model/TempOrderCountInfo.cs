namespace JalviZo.Model
{
	/// <summary>
	/// 计次消费暂存项: CurrentCount uses taken in this sale from count item CountID.
	/// </summary>
	public class TempOrderCountInfo
	{
		public int CountID { get; set; }
		public int CurrentCount { get; set; }
	}
}
