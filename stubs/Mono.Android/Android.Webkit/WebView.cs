// Stand-in for Mono.Android: android.webkit.WebView (shows no page).
using System;
using Android.Runtime;

namespace Android.Webkit {
	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public partial class WebView : Android.Views.View {
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
