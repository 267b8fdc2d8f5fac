// Stand-in for Mono.Android / the JVM: java.lang.Boolean, a boxed bool.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Boolean", DoNotGenerateAcw=true)]
	public sealed partial class Boolean : Object {
		public Boolean (bool value) : base (JavaVM.NewObject ("java/lang/Boolean", value), JniHandleOwnership.TransferLocalRef) {}

		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Boolean True => new Boolean (true);
		public static Boolean False => new Boolean (false);

		public bool BooleanValue () => JavaVM.Get (Handle)?.Value is bool b && b;

		public static Boolean ValueOf (bool value) => new Boolean (value);

		public static explicit operator bool (Boolean value) => value.BooleanValue ();

		public override string ToString () => BooleanValue () ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.BooleanValue () == BooleanValue ();
		public override int GetHashCode () => BooleanValue ().GetHashCode ();
	}
}
