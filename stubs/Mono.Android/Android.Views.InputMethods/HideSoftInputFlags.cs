// Stand-in for Mono.Android: InputMethodManager's HIDE_* flags.
namespace Android.Views.InputMethods {
	public enum HideSoftInputFlags {
		None = 0,
	}
}
