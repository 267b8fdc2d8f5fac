using System;
using Android.Runtime;

namespace Com.Jalralia.Ads {

	[global::Android.Runtime.Register ("com/jalralia/ads/JalraLiaNative", DoNotGenerateAcw=true)]
	public sealed class JalraLiaNative : global::Java.Lang.Object {

		internal JalraLiaNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
