// Stand-in for Boo's runtime (not served by NuGet): only the call the scripts make.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
