using System;
using Android.Runtime;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/Partner", DoNotGenerateAcw=true)]
	public sealed class Partner : global::Java.Lang.Object {

		internal Partner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
