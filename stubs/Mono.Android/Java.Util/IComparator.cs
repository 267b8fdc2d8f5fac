// Stand-in for Mono.Android / the JVM: java.util.Comparator.
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Comparator", "", "")]
	public partial interface IComparator : IJavaObject, Java.Interop.IJavaPeerable {
		int Compare (global::Java.Lang.Object lhs, global::Java.Lang.Object rhs);
	}
}
