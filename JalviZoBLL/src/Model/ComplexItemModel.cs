namespace JalviZo.Model
{
	/// <summary>
	/// 下拉框项: shows DisplayMember, carries ValueMember (e.g. the card level ID).
	/// </summary>
	public class ComplexItemModel
	{
		public ComplexItemModel(string displayMember, object valueMember)
		{
			DisplayMember = displayMember;
			ValueMember = valueMember;
		}

		public string DisplayMember { get; set; }
		public object ValueMember { get; set; }

		public override string ToString()
		{
			return DisplayMember;
		}
	}
}
