// Stand-in for Mono.Android: android.widget.FrameLayout (nothing is drawn).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public partial class FrameLayout : Android.Views.View {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
