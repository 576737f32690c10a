using System.Collections;

namespace JalviZo.Common
{
	/// <summary>
	/// 缓存: a missing key reads as null.
	/// </summary>
	public class Cache
	{
		public static readonly Cache Instance = new Cache();
		readonly Hashtable items = Hashtable.Synchronized(new Hashtable());

		public object this[string key]
		{
			get { return items[key]; }
		}

		public void Add(string key, object value)
		{
			items[key] = value;
		}

		public void Remove(string key)
		{
			items.Remove(key);
		}
	}
}
