// Stand-in for Gson (not served): com.google.gson.Gson, a bound class with no members called.
using System;
using Android.Runtime;

namespace GoogleGson {
	[Register ("com/google/gson/Gson", DoNotGenerateAcw=true)]
	public sealed partial class Gson : Java.Lang.Object {
		internal Gson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
