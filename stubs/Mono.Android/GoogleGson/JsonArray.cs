// Stand-in for Gson (not served): com.google.gson.JsonArray, a bound class with no members called.
using System;
using Android.Runtime;

namespace GoogleGson {
	[Register ("com/google/gson/JsonArray", DoNotGenerateAcw=true)]
	public sealed partial class JsonArray : JsonElement {
		internal JsonArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
