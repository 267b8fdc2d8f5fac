// Stand-in for Mono.Android: android.view.KeyEvent; the characters of a key come from the virtual keyboard's letters, digits and space.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/KeyEvent", DoNotGenerateAcw=true)]
	public partial class KeyEvent : Java.Lang.Object {
		public KeyEvent ([GeneratedEnum] KeyEventActions action, [GeneratedEnum] Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		/// <summary>Text as one event (ACTION_MULTIPLE, KEYCODE_UNKNOWN): how the soft keyboard's text
		/// reaches a view that is no text editor.</summary>
		public KeyEvent (long time, string characters, int deviceId, [GeneratedEnum] KeyEventFlags flags)
		{
			Action = KeyEventActions.Multiple;
			KeyCode = Keycode.Unknown;
			Characters = characters;
			EventTime = time;
			Flags = flags;
		}

		public KeyEventActions Action { get; }

		public Keycode KeyCode { get; }

		public string Characters { get; }

		public long EventTime { get; }

		public KeyEventFlags Flags { get; }

		public int UnicodeChar =>
			KeyCode >= Keycode.A && KeyCode <= Keycode.Z ? 'a' + (KeyCode - Keycode.A) :
			KeyCode >= Keycode.Num0 && KeyCode <= Keycode.Num9 ? '0' + (KeyCode - Keycode.Num0) :
			KeyCode == Keycode.Space ? ' ' : 0;
	}
}
