// Stand-in for UnityScript's runtime (Boo.Lang, UnityScript.Lang), which NuGet does not serve:
// the few helpers that scripts converted from UnityScript call.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) => lhs + rhs;
		public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(Array array) => array.Length;
	}
}
