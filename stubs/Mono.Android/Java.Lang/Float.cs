// Stand-in for Mono.Android / the JVM: java.lang.Float, a boxed float.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Float", DoNotGenerateAcw=true)]
	public sealed partial class Float : Number {
		public Float (float value) : base (JavaVM.NewObject ("java/lang/Float", value), JniHandleOwnership.TransferLocalRef) {}

		internal Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Float ValueOf (float value) => new Float (value);

		public static explicit operator float (Float value) => value.FloatValue ();
	}
}
