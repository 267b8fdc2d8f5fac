// Stand-in for Mono.Android: android.location.Location.
using System;
using Android.Runtime;

namespace Android.Locations {
	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public partial class Location : Java.Lang.Object {
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
