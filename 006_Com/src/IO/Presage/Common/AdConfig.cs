using System;
using Android.Runtime;

namespace IO.Presage.Common {

	[global::Android.Runtime.Register ("io/presage/common/AdConfig", DoNotGenerateAcw=true)]
	public class AdConfig : global::Java.Lang.Object {

		protected AdConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
