// Stand-in for Mono.Android: android.view.KeyEvent's ACTION_* values.
namespace Android.Views {
	public enum KeyEventActions {
		Down = 0,
		Up = 1,
		Multiple = 2,
	}
}
