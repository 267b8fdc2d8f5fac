// Stand-in for Mono.Android: android.view.KeyEvent's KEYCODE_* values (back, enter, delete, space, digits, letters).
namespace Android.Views {
	public enum Keycode {
		Unknown = 0,
		Back = 4,
		Num0 = 7, Num1, Num2, Num3, Num4, Num5, Num6, Num7, Num8, Num9,
		A = 29, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Space = 62,
		Enter = 66,
		Del = 67,
	}
}
