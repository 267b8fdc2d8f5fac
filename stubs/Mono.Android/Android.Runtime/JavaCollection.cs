// Stand-in for Mono.Android / the JVM: a java.util.Collection made from a .NET collection (a java.util.ArrayList).
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	public static partial class JavaCollection<T> {
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaList<T>.ToHandle (items);
	}
}
