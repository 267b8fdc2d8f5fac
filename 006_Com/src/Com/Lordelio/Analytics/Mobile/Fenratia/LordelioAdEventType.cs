using System;
using Android.Runtime;

namespace Com.Lordelio.Analytics.Mobile.Fenratia {

	[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/LordelioAdEventType", DoNotGenerateAcw=true)]
	public sealed class LordelioAdEventType : global::Java.Lang.Enum {

		internal LordelioAdEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
