namespace JalviZo.Model
{
	/// <summary>
	/// 提醒规则 of a member. The register screen only hands these on to MemCard.AddMem/UpdateMem.
	/// </summary>
	public class ModelRemindRule
	{
		public int ID { get; set; }
	}
}
