// Stand-in for Mono.Android: android.view.MotionEvent's ACTION_* values.
namespace Android.Views {
	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		PointerDown = 5,
		PointerUp = 6,
		Mask = 255,
	}
}
