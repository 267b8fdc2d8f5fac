// Stand-in for Mono.Android / the JVM: java.lang.Integer, a boxed int.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed partial class Integer : Number {
		public Integer (int value) : base (JavaVM.NewObject ("java/lang/Integer", value), JniHandleOwnership.TransferLocalRef) {}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Integer ValueOf (int value) => new Integer (value);

		public static explicit operator int (Integer value) => value.IntValue ();
	}
}
