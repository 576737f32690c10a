// Stand-in for the program's hidden-string table. It decodes nothing: each id comes back as an inert
// placeholder that carries the id, e.g. Decode(479574) is "/*479574|*/": an SQL block comment that
// is also a valid file-dialog filter (description|pattern).
namespace StringTable
{
	public static class StringDecoder
	{
		public static string Decode(int id)
		{
			return "/*" + id + "|*/";
		}
	}
}
