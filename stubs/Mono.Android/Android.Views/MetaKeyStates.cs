// Stand-in for Mono.Android: android.view.KeyEvent's META_* states (no modifier key is held here).
namespace Android.Views {
	public enum MetaKeyStates {
		None = 0,
	}
}
