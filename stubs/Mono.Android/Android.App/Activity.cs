// Stand-in for Mono.Android: android.app.Activity; Android.App.AndroidHost runs its lifecycle.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : Context {
		public Activity () {}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public bool IsFinishing { get; private set; }

		public bool IsDestroyed { get; private set; }

		/// <summary>The intent that started the activity, with the launch's extras.</summary>
		public Intent Intent { get; set; }

		protected internal virtual void OnCreate (Bundle savedInstanceState) {}
		protected internal virtual void OnStart () {}
		protected internal virtual void OnResume () {}
		protected internal virtual void OnPause () {}
		protected internal virtual void OnStop () {}
		protected internal virtual void OnDestroy () => IsDestroyed = true;

		public virtual void Finish () => IsFinishing = true;

		public virtual void SetContentView (View view) {}

		/// <summary>A touch on the screen; the activity's window has no other view that takes it.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent ev) => false;

		/// <summary>A key, or text from the soft keyboard; the activity's window has no other view that takes it.</summary>
		public virtual bool DispatchKeyEvent (KeyEvent e) => false;
	}
}
