// Stand-in for Mono.Android: android.view.ViewTreeObserver and its listener (nothing is laid out here).
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw=true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object {
		internal ViewTreeObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
		public partial interface IOnGlobalLayoutListener : IJavaObject {
			void OnGlobalLayout ();
		}
	}
}
