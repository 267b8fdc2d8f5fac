/*
 * Passes this assembly's Java package names and matching type mappers to TypeManager. Both arrays
 * are empty, so RegisterPackages registers nothing.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (_packages, _package_mappers);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var typeMapping = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);

			if (typeMapping == null)
				return null;

			// Type.GetType also returns null when the mapped type name cannot be loaded.
			return global::System.Type.GetType (typeMapping);
		}

		static string[] _packages = new string [] {
		};

		static global::System.Converter<string, global::System.Type>[] _package_mappers = new global::System.Converter<string, global::System.Type> [] {
		};
	}

}
