// Stand-in for Mono.Android: android.util.JsonWriter.
using System;
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/JsonWriter", DoNotGenerateAcw=true)]
	public partial class JsonWriter : Java.Lang.Object {
		protected JsonWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
