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

		// The settings form's licence checks.
		/// <summary>The trial shows the system images tab.</summary>
		public static bool IsShowSystemImg
		{
			get { return true; }
		}

		/// <summary>No key dongle: empty.</summary>
		public static string KeyDogString
		{
			get { return ""; }
		}
	}
}
