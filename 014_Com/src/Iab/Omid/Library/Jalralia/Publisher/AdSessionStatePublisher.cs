using System;
using Android.Runtime;

namespace Com.Iab.Omid.Library.Jalralia.Publisher {

	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/publisher/AdSessionStatePublisher", DoNotGenerateAcw=true)]
	public class AdSessionStatePublisher : global::Java.Lang.Object {

		protected AdSessionStatePublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
