// Stand-in for Boo's runtime (Boo.Lang), which NuGet does not serve here: only the members movejs calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object a, object b)
		{
			return object.Equals(a, b);
		}

		public static object Coerce(object value, System.Type type)
		{
			return value == null ? null : System.Convert.ChangeType(value, type);
		}
	}
}
