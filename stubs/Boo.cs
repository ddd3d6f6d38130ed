// Stand-in for Boo's runtime library (Boo.Lang), which NuGet does not serve. Only the member the
// scripts call; Boo itself is not rebuilt.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// Boo's "+" with a string on the left: the two joined as text.
		/// </summary>
		public static string op_Addition(string left, object right)
		{
			return left + right;
		}
	}
}
