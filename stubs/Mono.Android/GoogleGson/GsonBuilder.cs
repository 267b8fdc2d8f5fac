// Stand-in for Gson (not served): com.google.gson.GsonBuilder, a bound class with no members called.
using System;
using Android.Runtime;

namespace GoogleGson {
	[Register ("com/google/gson/GsonBuilder", DoNotGenerateAcw=true)]
	public sealed partial class GsonBuilder : Java.Lang.Object {
		internal GsonBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
