// Stand-in for Mono.Android: android.widget.Button (nothing is drawn).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/Button", DoNotGenerateAcw=true)]
	public partial class Button : TextView {
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
