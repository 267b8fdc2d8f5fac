// Stand-in for Gson (not served): com.google.gson.JsonObject, a bound class with no members called.
using System;
using Android.Runtime;

namespace GoogleGson {
	[Register ("com/google/gson/JsonObject", DoNotGenerateAcw=true)]
	public sealed partial class JsonObject : JsonElement {
		internal JsonObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
