/*
 * Registers package-to-type lookups with the runtime type manager; both arrays are empty, so none
 * are registered.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages(
				new string[]{
				},
				new global::System.Converter<string, global::System.Type>[]{
				});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// Maps javaType to a type name, returning null when unmapped.
			var t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return global::System.Type.GetType (t);
		}
	}
}
