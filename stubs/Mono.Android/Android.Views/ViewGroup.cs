// Stand-in for Mono.Android: android.view.ViewGroup (nothing is laid out or drawn).
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract partial class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract void OnLayout (bool changed, int l, int t, int r, int b);
	}
}
