// Stand-in for Mono.Android: android.content.Context.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract partial class Context : Java.Lang.Object {
		protected Context () {}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public const string InputMethodService = "input_method";

		/// <summary>The system's input method manager; no other service runs here.</summary>
		public virtual Java.Lang.Object GetSystemService (string name) =>
			name == InputMethodService ? Android.Views.InputMethods.InputMethodManager.Instance : null;
	}
}
