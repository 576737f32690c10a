// Stand-in for the program's hidden resource map. It holds none of the hidden texts: each key comes back as
// itself, e.g. PathMap["1"] is "1".
namespace StringResources
{
	public static class StringTables
	{
		public static readonly KeyMap PathMap = new KeyMap();

		public class KeyMap
		{
			public string this[string key]
			{
				get { return key; }
			}
		}
	}
}
