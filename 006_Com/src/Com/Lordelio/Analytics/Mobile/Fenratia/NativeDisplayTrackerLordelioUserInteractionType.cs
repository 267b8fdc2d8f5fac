using System;
using Android.Runtime;

namespace Com.Lordelio.Analytics.Mobile.Fenratia {

	[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/NativeDisplayTracker$LordelioUserInteractionType", DoNotGenerateAcw=true)]
	public sealed class NativeDisplayTrackerLordelioUserInteractionType : global::Java.Lang.Enum {

		internal NativeDisplayTrackerLordelioUserInteractionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
