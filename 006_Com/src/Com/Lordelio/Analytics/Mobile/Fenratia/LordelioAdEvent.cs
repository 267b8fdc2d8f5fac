using System;
using Android.Runtime;

namespace Com.Lordelio.Analytics.Mobile.Fenratia {

	[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/LordelioAdEvent", DoNotGenerateAcw=true)]
	public class LordelioAdEvent : global::Java.Lang.Object {

		protected LordelioAdEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
