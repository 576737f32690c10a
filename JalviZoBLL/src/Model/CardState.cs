namespace JalviZo.Model
{
	/// <summary>
	/// 会员卡状态: 0 正常, 1 停用, 2 挂失 (the codes the member list's state filter uses).
	/// </summary>
	public enum CardState
	{
		Normal = 0,
		Locked = 1,
		Loss = 2
	}
}
