// Stand-in for Gson (not served): com.google.gson.JsonElement, a bound class with no members called.
using System;
using Android.Runtime;

namespace GoogleGson {
	[Register ("com/google/gson/JsonElement", DoNotGenerateAcw=true)]
	public abstract partial class JsonElement : Java.Lang.Object {
		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
