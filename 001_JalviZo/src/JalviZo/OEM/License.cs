namespace JalviZo.OEM
{
	public enum OBDEDEXType
	{
		Normal
	}

	/// <summary>
	/// 授权: this build holds no key, so it is always the trial edition (SoftType 0).
	/// </summary>
	public static class License
	{
		public static OBDEDEXType SoftType
		{
			get { return OBDEDEXType.Normal; }
		}
	}
}
