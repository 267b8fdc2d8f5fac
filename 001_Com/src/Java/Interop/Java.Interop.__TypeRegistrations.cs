/*
 * Registers package-to-type mappings with the runtime and resolves a Java type name to a managed
 * Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Both arrays are empty, so no packages get registered.
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type>[]{
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// When no mapping is found, null is returned rather than an exception.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
