// Stand-in for Mono.Android: android.view.View (nothing is drawn).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : Java.Lang.Object {
		public View (Context context)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context Context { get; }

		/// <summary>The token of the window the view is in: its activity's.</summary>
		public Android.OS.IBinder WindowToken => (Context as Android.App.Activity)?.Window.Token;
	}
}
