// Stand-in for the Android OS: a user's touches, keys and typed text by frame, read from the script given by
// --input FILE, and the launch's extras as `am start` takes them (--ez KEY true|false, --es KEY VALUE).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.App {
	public static partial class AndroidHost {
		/// <summary>The intent of the launch, with the extras given by --ez and --es.</summary>
		static Intent ReadExtras (string [] args)
		{
			var intent = new Intent ();
			for (int i = 0; i + 2 < args.Length; i++) {
				if (args [i] == "--ez")
					intent.PutExtra (args [++i], bool.Parse (args [++i]));
				else if (args [i] == "--es")
					intent.PutExtra (args [++i], args [++i]);
			}
			return intent;
		}

		/// <summary>
		/// One line a step, "FRAME ACTION ARGS", delivered just before frame FRAME (counted from 1);
		/// positions in screen pixels; a line starting with # is a comment:
		///   FRAME tap X Y                 a finger down at X Y, up the next frame
		///   FRAME drag X1 Y1 X2 Y2 N      a finger down at X1 Y1, moved to X2 Y2 over N frames, up there
		///   FRAME key NAME                a key down and up (Back, Enter, Del, Space, A..Z, Num0..Num9)
		///   FRAME keydown NAME, FRAME keyup NAME
		///   FRAME text WORDS              the rest of the line typed on the soft keyboard, while it is shown
		/// </summary>
		static List<(int Frame, Action<Activity> Deliver)> ReadInput (string path)
		{
			var steps = new List<(int, Action<Activity>)> ();
			void Touch (int frame, MotionEventActions action, float x, float y, int downFrame) =>
				steps.Add ((frame, a => a.DispatchTouchEvent (MotionEvent.Obtain (Millis (downFrame), Millis (frame), action, x, y, MetaKeyStates.None))));
			void Key (int frame, KeyEventActions action, string name) {
				var code = Enum.Parse<Keycode> (name, true);
				steps.Add ((frame, a => a.DispatchKeyEvent (new KeyEvent (action, code))));
			}

			foreach (var line in File.ReadAllLines (path).Select (l => l.Trim ()).Where (l => l.Length > 0 && l [0] != '#')) {
				var parts = line.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
				int frame = int.Parse (parts [0]);
				string rest = parts.Length > 2 ? parts [2] : "";
				float [] n = parts [1] == "tap" || parts [1] == "drag" ? rest.Split (' ', StringSplitOptions.RemoveEmptyEntries).Select (s => float.Parse (s, CultureInfo.InvariantCulture)).ToArray () : null;
				switch (parts [1]) {
				case "tap":
					Touch (frame, MotionEventActions.Down, n [0], n [1], frame);
					Touch (frame + 1, MotionEventActions.Up, n [0], n [1], frame);
					break;
				case "drag":
					Touch (frame, MotionEventActions.Down, n [0], n [1], frame);
					for (int i = 1; i <= n [4]; i++)
						Touch (frame + i, MotionEventActions.Move, n [0] + (n [2] - n [0]) * i / n [4], n [1] + (n [3] - n [1]) * i / n [4], frame);
					Touch (frame + (int) n [4], MotionEventActions.Up, n [2], n [3], frame);
					break;
				case "key":
					Key (frame, KeyEventActions.Down, rest);
					Key (frame, KeyEventActions.Up, rest);
					break;
				case "keydown":
					Key (frame, KeyEventActions.Down, rest);
					break;
				case "keyup":
					Key (frame, KeyEventActions.Up, rest);
					break;
				case "text":
					steps.Add ((frame, a => TypeText (a, rest, frame)));
					break;
				default:
					throw new FormatException ($"{path}: no such input: {line}");
				}
			}
			return steps.OrderBy (s => s.Item1).ToList ();
		}

		/// <summary>The soft keyboard's text reaches the view it is shown for as one key event of
		/// characters, as Android gives it to a view that is no text editor.</summary>
		static void TypeText (Activity activity, string text, int frame)
		{
			if (InputMethodManager.Instance.ShownFor == null)
				Console.Error.WriteLine ($"frame {frame}: no soft keyboard is shown, \"{text}\" is not typed");
			else
				activity.DispatchKeyEvent (new KeyEvent (Millis (frame), text, -1, KeyEventFlags.SoftKeyboard));
		}

		static long Millis (int frame) => frame * FrameNanos / 1_000_000;
	}
}
