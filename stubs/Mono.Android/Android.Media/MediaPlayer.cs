// Stand-in for Mono.Android: android.media.MediaPlayer (plays nothing).
using System;
using Android.Runtime;

namespace Android.Media {
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw=true)]
	public partial class MediaPlayer : Java.Lang.Object {
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
