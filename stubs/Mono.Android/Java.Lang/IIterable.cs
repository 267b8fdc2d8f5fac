// Stand-in for Mono.Android / the JVM: java.lang.Iterable.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject, Java.Interop.IJavaPeerable {
		global::Java.Util.IIterator Iterator ();
	}
}
