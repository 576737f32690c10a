namespace JalviZo.Model
{
	/// <summary>
	/// 充值类型. The register screen writes (RechargeType)0 for a card bought from the balance,
	/// which is none of the named kinds, so they start at 1.
	/// </summary>
	public enum RechargeType
	{
		RechargeCash = 1,
		RechargeBank,
		RechangeWchat,
		RechargeAlipay,
		RechargeNewPay,
		CardInitMoney,
		CountCash,
		CountBank,
		CountWchat,
		CountAlipay,
		CountCard,
		CountNewPay,
		CountOther
	}
}
