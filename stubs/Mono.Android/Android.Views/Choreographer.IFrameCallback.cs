// Stand-in for Mono.Android: android.view.Choreographer.FrameCallback.
using System;
using Android.Runtime;

namespace Android.Views {
	public sealed partial class Choreographer {
		[Register ("android/view/Choreographer$FrameCallback", "", "")]
		public partial interface IFrameCallback : IJavaObject, Java.Interop.IJavaPeerable {
			void DoFrame (long frameTimeNanos);
		}
	}
}
