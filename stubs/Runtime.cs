// Working replacement for the Boo and UnityScript runtimes.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static void SetProperty (object target, string name, object value) => target.GetType ().GetProperty (name).SetValue (target, value);

		public static string op_Addition (string lhs, string rhs) => lhs + rhs;
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object Invoke (object target, string name, object[] args, Type scriptBaseType) => target.GetType ().GetMethod (name).Invoke (target, args);
	}
}
