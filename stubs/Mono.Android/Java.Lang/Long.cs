// Stand-in for Mono.Android / the JVM: java.lang.Long, a boxed long.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Long", DoNotGenerateAcw=true)]
	public sealed partial class Long : Number {
		public Long (long value) : base (JavaVM.NewObject ("java/lang/Long", value), JniHandleOwnership.TransferLocalRef) {}

		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Long ValueOf (long value) => new Long (value);

		public static explicit operator long (Long value) => value.LongValue ();
	}
}
