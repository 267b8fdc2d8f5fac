// Stand-in for Mono.Android / the JVM: java.lang.IllegalStateException.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw=true)]
	public partial class IllegalStateException : RuntimeException {
		public IllegalStateException () {}

		public IllegalStateException (string message) : base (message) {}

		public IllegalStateException (string message, Throwable cause) : base (message, cause) {}

		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
