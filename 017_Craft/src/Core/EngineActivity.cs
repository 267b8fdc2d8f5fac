using System.Threading;
using Android.OS;
using Android.Views;
using Core.Input;
using Core.Input.Touch;

namespace Core
{
    /// <summary>
    /// Base of the app's activity: sets up the window and runs the frame loop on the
    /// Choreographer, one callback per frame. The touches and keys Android hands the activity
    /// go to the engine's input.
    /// </summary>
    public class EngineActivity : Android.App.Activity, Choreographer.IFrameCallback
    {
        public static EngineActivity Activity { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Activity = this;
            Dispatcher.MainThread = Thread.CurrentThread;
            var view = new View(this);
            SetContentView(view);
            Core.Window.Initialize(view);
            Choreographer.Instance.PostFrameCallback(this);
        }

        public void DoFrame(long frameTimeNanos)
        {
            Time.BeforeFrame();
            Dispatcher.ExecuteActionsOnCurrentThread();
            Core.Window.RaiseFrame();
            if (!IsFinishing)
                Choreographer.Instance.PostFrameCallback(this);
        }

        /// <summary>
        /// Each pointer that comes down is Pressed, each held one Moved, one that goes up (or all,
        /// when the gesture is cancelled) Released; positions are in screen pixels.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            MotionEventActions action = e.ActionMasked;
            for (int i = 0; i < e.PointerCount; i++)
            {
                TouchLocationState state;
                if (action == MotionEventActions.Move)
                    state = TouchLocationState.Moved;
                else if (action == MotionEventActions.Cancel)
                    state = TouchLocationState.Released;
                else if (i != e.ActionIndex)
                    continue;
                else if (action == MotionEventActions.Down || action == MotionEventActions.PointerDown)
                    state = TouchLocationState.Pressed;
                else if (action == MotionEventActions.Up || action == MotionEventActions.PointerUp)
                    state = TouchLocationState.Released;
                else
                    continue;
                TouchInput.HandleTouch(new TouchLocation { Id = e.GetPointerId(i), Position = new Vector2(e.GetX(i), e.GetY(i)), State = state });
            }
            return true;
        }

        /// <summary>
        /// The back key acts when it comes up; enter, delete and characters (a key's, or the soft
        /// keyboard's text in one event) go to the text being edited.
        /// </summary>
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (e.Action == KeyEventActions.Multiple && e.KeyCode == Keycode.Unknown)
                Keyboard.HandleText(e.Characters);
            else if (e.KeyCode == Keycode.Back)
            {
                if (e.Action == KeyEventActions.Up)
                    Keyboard.HandleBackKey();
            }
            else if (e.Action != KeyEventActions.Down)
                return base.DispatchKeyEvent(e);
            else if (e.KeyCode == Keycode.Enter)
                Keyboard.HandleEnterKey();
            else if (e.KeyCode == Keycode.Del)
                Keyboard.HandleDeleteKey();
            else if (e.UnicodeChar != 0)
                Keyboard.HandleText(((char)e.UnicodeChar).ToString());
            else
                return base.DispatchKeyEvent(e);
            return true;
        }
    }
}
