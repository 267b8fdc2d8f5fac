// Stand-in for Mono.Android: android.view.MotionEvent, with one pointer (a finger of the host's input script).
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed partial class MotionEvent : Java.Lang.Object {
		float x, y;

		MotionEvent () {}

		public static MotionEvent Obtain (long downTime, long eventTime, [GeneratedEnum] MotionEventActions action, float x, float y, [GeneratedEnum] MetaKeyStates metaState)
		{
			return new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y };
		}

		public long DownTime { get; private set; }

		public long EventTime { get; private set; }

		public MotionEventActions Action { get; private set; }

		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

		public int ActionIndex => ((int) Action >> 8) & 0xff;

		public int PointerCount => 1;

		public int GetPointerId (int pointerIndex) => 0;

		public float GetX (int pointerIndex) => x;

		public float GetY (int pointerIndex) => y;
	}
}
