// Stand-in for Mono.Android: android.view.Choreographer; Android.App.AndroidHost drives its frames.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/Choreographer", DoNotGenerateAcw=true)]
	public sealed partial class Choreographer : Java.Lang.Object {
		static Choreographer instance;
		readonly List<IFrameCallback> callbacks = new List<IFrameCallback> ();

		Choreographer () {}

		public static Choreographer Instance => instance ??= new Choreographer ();

		public static Choreographer GetInstance () => Instance;

		/// <summary>callback runs once, in the next frame.</summary>
		public void PostFrameCallback (IFrameCallback callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		/// <summary>Runs the callbacks posted before this frame; those they post wait for the next.</summary>
		internal void DoFrame (long frameTimeNanos)
		{
			IFrameCallback [] due;
			lock (callbacks) {
				due = callbacks.ToArray ();
				callbacks.Clear ();
			}
			foreach (var callback in due)
				callback.DoFrame (frameTimeNanos);
		}

		internal void Reset ()
		{
			lock (callbacks)
				callbacks.Clear ();
		}
	}
}
