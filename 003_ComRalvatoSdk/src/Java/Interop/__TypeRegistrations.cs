/*
 * Tells the runtime's TypeManager how to map Java class names in one package to managed types:
 * RegisterPackages supplies the package prefix and its lookup callback, the callback builds its
 * name-pair array on first call, and an unmapped name yields null.
 */
#pragma warning disable 1591

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_ralvato_sdk_sys_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
					"com/ralvato/sdk/sys",
				},
				new System.Converter<string, System.Type>[]{
					lookup_com_ralvato_sdk_sys_package,
				}
			);
		}
		
		static System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			// Type.GetType returns null rather than throwing when the name cannot be resolved.
			return System.Type.GetType (type);
		}

		static System.Type lookup_com_ralvato_sdk_sys_package (string klass)
		{
			if (package_com_ralvato_sdk_sys_mappings == null) {
				package_com_ralvato_sdk_sys_mappings = new string[]{
					"com/ralvato/sdk/sys/Lifecycle$Event:Com.Ralvato.Sdk.Sys.LifecycleEvent",
					"com/ralvato/sdk/sys/Lifecycle$State:Com.Ralvato.Sdk.Sys.LifecycleState",
				};
			}
			return Lookup (package_com_ralvato_sdk_sys_mappings, klass);
		}
	}
}
#pragma warning restore 1591
