using System.Threading;
using Android.OS;
using Android.Views;

namespace Core
{
    /// <summary>
    /// Base of the app's activity: sets up the window and runs the frame loop on the
    /// Choreographer, one callback per frame.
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
    }
}
