using System;
using Android.Runtime;

namespace Com.Fenratia.Consent.Manager.Util.Consent {

	[global::Android.Runtime.Register ("com/fenratia/consent/manager/util/consent/ConsentException", DoNotGenerateAcw=true)]
	public class ConsentException : global::Java.Lang.Exception {

		protected ConsentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
