// Stand-in for Mono.Android / the JVM: java.lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public partial class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
