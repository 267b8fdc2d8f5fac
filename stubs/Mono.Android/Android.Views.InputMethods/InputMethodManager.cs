// Stand-in for Mono.Android: android.view.inputmethod.InputMethodManager; it keeps the view the soft keyboard is shown for, which the host types into.
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Views.InputMethods {
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw=true)]
	public sealed partial class InputMethodManager : Java.Lang.Object {
		internal static readonly InputMethodManager Instance = new InputMethodManager ();

		InputMethodManager () {}

		/// <summary>The view the soft keyboard is shown for, null while it is hidden.</summary>
		internal View ShownFor { get; private set; }

		public bool ShowSoftInput (View view, [GeneratedEnum] ShowFlags flags)
		{
			ShownFor = view;
			return true;
		}

		public bool HideSoftInputFromWindow (IBinder windowToken, [GeneratedEnum] HideSoftInputFlags flags)
		{
			if (ShownFor == null || ShownFor.WindowToken != windowToken)
				return false;
			ShownFor = null;
			return true;
		}
	}
}
