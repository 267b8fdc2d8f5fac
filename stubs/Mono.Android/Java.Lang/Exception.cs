// Stand-in for Mono.Android / the JVM: java.lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public partial class Exception : Throwable {
		public Exception () {}

		public Exception (string message) : base (message) {}

		public Exception (string message, Throwable cause) : base (message, cause) {}

		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
