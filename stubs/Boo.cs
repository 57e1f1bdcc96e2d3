// Stand-in for the Boo and UnityScript runtime assemblies that scripts converted from UnityScript
// import. Only RuntimeServices.op_Addition is called; the other namespaces hold one empty class each
// so that their imports resolve.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>UnityScript's "+" of a string and a number: the joined string.</summary>
		public static string op_Addition(string lhs, int rhs) { return lhs + rhs; }
	}
}

namespace Boo.Lang
{
	public static class Placeholder { }
}

namespace Boo.Lang.Builtins
{
	public static class Placeholder { }
}

namespace UnityScript.Lang
{
	public static class Placeholder { }
}

namespace UnityScript.Steps
{
	public static class Placeholder { }
}
