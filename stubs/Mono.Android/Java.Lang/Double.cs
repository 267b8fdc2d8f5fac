// Stand-in for Mono.Android / the JVM: java.lang.Double, a boxed double.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Double", DoNotGenerateAcw=true)]
	public sealed partial class Double : Number {
		public Double (double value) : base (JavaVM.NewObject ("java/lang/Double", value), JniHandleOwnership.TransferLocalRef) {}

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Double ValueOf (double value) => new Double (value);

		public static explicit operator double (Double value) => value.DoubleValue ();
	}
}
