/*
 * Registers no Java package mappings, because both arrays given to TypeManager are empty. Lookup
 * maps a Java type name to a managed Type, or null.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[] {
			}, new Converter<string,Type> [] {
			});
		}
		static Type? Lookup (string[] mappings, string javaType)
		{
			var p = TypeManager.LookupTypeMapping (mappings, javaType);
			if (p is null)
				return null;
			return Type.GetType (p);
		}
	}
}
