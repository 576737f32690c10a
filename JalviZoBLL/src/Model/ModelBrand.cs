/*
 * Plain data model pairing a brand's ID with its name.
 */
namespace JalviZo.Model
{
	/// <summary>
	/// 品牌
	/// </summary>
	public class ModelBrand
	{
		public int ID { get; set; }
		public string BrandName { get; set; }
	}
}
