// Stand-in for Mono.Android: android.widget.TextView (nothing is drawn).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public partial class TextView : Android.Views.View {
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
