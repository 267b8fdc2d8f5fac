// Stand-in for Mono.Android: android.view.Window, whose decor holds the content frame (android.R.id.content).
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views {
	[Register ("android/view/Window", DoNotGenerateAcw=true)]
	public partial class Window : Java.Lang.Object {
		internal Window (Context context)
		{
			var decor = new FrameLayout (context);
			decor.AddView (new FrameLayout (context) { Id = Android.Resource.Id.Content }, null);
			DecorView = decor;
		}

		public View DecorView { get; }

		internal Android.OS.IBinder Token { get; } = new Android.OS.Binder ();
	}
}
