// Stand-in for Mono.Android: android.widget.ImageView (nothing is drawn).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw=true)]
	public partial class ImageView : Android.Views.View {
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
