// Stand-in for Mono.Android: android.view.KeyEvent's FLAG_* values.
using System;

namespace Android.Views {
	[Flags]
	public enum KeyEventFlags {
		SoftKeyboard = 2,
	}
}
