namespace JalviZo.Model
{
	/// <summary>
	/// 操作员. Authority lists the permission codes the operator is denied.
	/// </summary>
	public class ModelMaster
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public string Account { get; set; }
		public string Authority { get; set; }
	}
}
