// Stand-in for Mono.Android: android.graphics.Bitmap (nothing is drawn).
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public partial class Bitmap : Java.Lang.Object {
		protected Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
