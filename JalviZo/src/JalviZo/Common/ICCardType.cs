namespace JalviZo.Common
{
	/// <summary>
	/// IC卡类型: Normal = no IC card reader; the others follow the order of the settings form's
	/// card-type list (its item texts are hidden strings, so the members carry neutral names).
	/// </summary>
	public enum ICCardType
	{
		Normal = 0,
		CardTypeOne = 1,
		CardTypeTwo = 2
	}
}
