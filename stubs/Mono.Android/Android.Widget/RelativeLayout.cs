// Stand-in for Mono.Android: android.widget.RelativeLayout (nothing is drawn).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw=true)]
	public partial class RelativeLayout : Android.Views.ViewGroup {
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override void OnLayout (bool changed, int l, int t, int r, int b) {}
	}
}
