using System;

namespace Core.Input
{
    public static class Keyboard
    {
        private static bool _isBackQueued;

        /// <summary>
        /// Whether the back key went down since the last frame.
        /// </summary>
        public static bool BackPressed { get; private set; }

        public static void HandleBackKey()
        {
            _isBackQueued = true;
        }

        public static void Update()
        {
            BackPressed = _isBackQueued;
            _isBackQueued = false;
        }

        /// <summary>
        /// Opens the system's text input over the given screen rectangle (x, y, width, height). This
        /// host has no soft keyboard, so the edit ends at once as cancelled, handing back the text
        /// unchanged.
        /// </summary>
        public static void ShowKeyboard(Vector4 rectangle, string text, Action<string> enter, Action<string> cancel, bool passwordMode)
        {
            cancel?.Invoke(text);
        }
    }
}
