using System;
using Android.Content;
using Android.Views.InputMethods;

namespace Core.Input
{
    public static class Keyboard
    {
        private static bool _isBackQueued;

        private static bool _isEditing;

        private static string _text;

        private static string _originalText;

        private static Action<string> _enter;

        private static Action<string> _cancel;

        /// <summary>
        /// Whether the back key went down since the last frame.
        /// </summary>
        public static bool BackPressed { get; private set; }

        /// <summary>
        /// While text is edited, back closes the keyboard and cancels the edit; else the game
        /// gets it.
        /// </summary>
        public static void HandleBackKey()
        {
            if (_isEditing)
                EndEdit(_cancel, _originalText);
            else
                _isBackQueued = true;
        }

        public static void HandleEnterKey()
        {
            if (_isEditing)
                EndEdit(_enter, _text);
        }

        public static void HandleDeleteKey()
        {
            if (_isEditing && _text.Length > 0)
                _text = _text.Substring(0, _text.Length - 1);
        }

        public static void HandleText(string characters)
        {
            if (_isEditing)
                _text += characters;
        }

        public static void Update()
        {
            BackPressed = _isBackQueued;
            _isBackQueued = false;
        }

        /// <summary>
        /// Opens the soft keyboard over the given screen rectangle (x, y, width, height) to edit the
        /// text: enter hands the edited text to enter, back hands the text unchanged to cancel.
        /// </summary>
        public static void ShowKeyboard(Vector4 rectangle, string text, Action<string> enter, Action<string> cancel, bool passwordMode)
        {
            _text = _originalText = text ?? string.Empty;
            _enter = enter;
            _cancel = cancel;
            _isEditing = true;
            InputMethods.ShowSoftInput(Window.View, ShowFlags.Forced);
        }

        private static InputMethodManager InputMethods => (InputMethodManager)Window.Activity.GetSystemService(Context.InputMethodService);

        private static void EndEdit(Action<string> callback, string text)
        {
            _isEditing = false;
            InputMethods.HideSoftInputFromWindow(Window.View.WindowToken, HideSoftInputFlags.None);
            callback?.Invoke(text);
        }
    }
}
