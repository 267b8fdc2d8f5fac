using System;
using Android.Runtime;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/AdSession", DoNotGenerateAcw=true)]
	public abstract class AdSession : global::Java.Lang.Object {

		protected AdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
