// Stand-in for Mono.Android: android.widget.ArrayAdapter (nothing is shown here).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw=true)]
	public partial class ArrayAdapter : Java.Lang.Object {
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
