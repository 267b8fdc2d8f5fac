// Stand-in for Mono.Android / the JVM: java.util.Iterator.
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject, Java.Interop.IJavaPeerable {
		bool HasNext ();
		global::Java.Lang.Object Next ();
		void Remove ();
	}
}
