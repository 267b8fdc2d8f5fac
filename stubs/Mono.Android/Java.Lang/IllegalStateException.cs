// Stand-in for Mono.Android / the JVM: java.lang.IllegalStateException.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw=true)]
	public partial class IllegalStateException : RuntimeException {
		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
