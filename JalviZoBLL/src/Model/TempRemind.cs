namespace JalviZo.Model
{
	/// <summary>
	/// 提醒暂存项 of the register screen.
	/// </summary>
	public class TempRemind
	{
		public ModelRemindRule RemindruleInfo { get; set; }
	}
}
