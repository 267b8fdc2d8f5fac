// Stand-in for Mono.Android / the JVM: the Java-name to managed-type mappings of a binding assembly.
using System;
using System.Collections.Generic;

namespace Java.Interop {
	public static partial class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>Looks javaType up in mappings: sorted "java/name:Managed.Type, Assembly" lines.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType, Comparer<string>.Create ((a, b) => string.CompareOrdinal (a.Substring (0, a.IndexOf (':')), b)));
			return i < 0 ? null : mappings [i].Substring (mappings [i].IndexOf (':') + 1);
		}
	}
}
