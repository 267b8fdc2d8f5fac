using System;
using Android.Runtime;

namespace Com.Fenratia.Consent.Manager {

	[global::Android.Runtime.Register ("com/fenratia/consent/manager/ConsentManager", DoNotGenerateAcw=true)]
	public partial class ConsentManager : global::Java.Lang.Object {

		protected ConsentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/fenratia/consent/manager/ConsentManager$Answer", DoNotGenerateAcw=true)]
		public sealed class Answer : global::Java.Lang.Enum {

			internal Answer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
