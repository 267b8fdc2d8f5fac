// Stand-in for Mono.Android: android.content.BroadcastReceiver; nothing broadcasts here.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void OnReceive (Context context, Intent intent);
	}
}
