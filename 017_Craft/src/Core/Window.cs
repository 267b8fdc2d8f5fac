using System;
using Android.Views;

namespace Core
{
    /// <summary>
    /// The game's window: the activity it lives in, its view and the frame event.
    /// </summary>
    public static class Window
    {
        public static EngineActivity Activity => EngineActivity.Activity;

        public static View View { get; private set; }

        public static PlayGamesHelper PlayGamesHelper { get; private set; }

        /// <summary>
        /// Raised once per frame, after Time has advanced and the Dispatcher has run.
        /// </summary>
        public static event Action Frame;

        public static void Close()
        {
            Activity.Finish();
        }

        internal static void Initialize(View view)
        {
            View = view;
            PlayGamesHelper = new PlayGamesHelper();
        }

        internal static void RaiseFrame()
        {
            Frame?.Invoke();
        }
    }
}
