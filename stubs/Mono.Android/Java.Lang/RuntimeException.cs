// Stand-in for Mono.Android / the JVM: java.lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/RuntimeException", DoNotGenerateAcw=true)]
	public partial class RuntimeException : Exception {
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
