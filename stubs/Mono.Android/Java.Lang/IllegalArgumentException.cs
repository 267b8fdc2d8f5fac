// Stand-in for Mono.Android / the JVM: java.lang.IllegalArgumentException.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw=true)]
	public partial class IllegalArgumentException : RuntimeException {
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
