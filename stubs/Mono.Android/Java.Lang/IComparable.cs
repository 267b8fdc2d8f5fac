// Stand-in for Mono.Android / the JVM: java.lang.Comparable.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Comparable", "", "")]
	public partial interface IComparable : IJavaObject, Java.Interop.IJavaPeerable {
		int CompareTo (global::Java.Lang.Object another);
	}
}
