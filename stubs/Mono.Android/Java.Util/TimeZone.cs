// Stand-in for Mono.Android: java.util.TimeZone, a bound class with no members called.
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/TimeZone", DoNotGenerateAcw=true)]
	public abstract partial class TimeZone : Java.Lang.Object {
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
