// Stand-in for Mono.Android: InputMethodManager's SHOW_* flags.
namespace Android.Views.InputMethods {
	public enum ShowFlags {
		Implicit = 1,
		Forced = 2,
	}
}
