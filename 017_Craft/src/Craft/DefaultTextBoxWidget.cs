/*
 * Single-line text box that cleans whatever is assigned to Text and shows a localized placeholder,
 * in its own color, when the result is empty. The Text setter turns newlines into spaces, trims
 * the ends and clips the text to MaximumLength. It then picks the placeholder or the normal color,
 * and calls SetText and raises the change event only if the stored string changed or
 * UpdateTextAnyWay is set. Update re-applies the placeholder while the box is empty, and
 * SetupTextToKeyboard keeps the placeholder out of editing.
 */
using WELDAZO.TCraft;

namespace Craft
{
    public sealed class DefaultTextBoxWidget : TextBoxWidget
    {
        private readonly LabelWidget _textLabel;

        private string _text;

        /// <summary>
        /// Label color captured at construction and restored whenever real text, not the
        /// placeholder, is shown.
        /// </summary>
        private readonly Core.Color _normalColor;

        private static char[] CharsToTrim = new[] {' ', '\'', '\n', '\t'};

        public DefaultTextBoxWidget() : base("Widgets/Buttons/TextBox/DefaultTextBoxWidget")
        {
            _textLabel = Children.Find<LabelWidget>("TextLabel");
            _normalColor = _textLabel.Color;
            _text = string.Empty;
        }

        public UIElement DefaultUIElement { get; set; }

        public Core.Color DefaultTextColor { get; set; }

        public override Core.Color Color
        {
            get => _textLabel.Color;
            set => _textLabel.Color = value;
        }

        public override bool ShowLabel
        {
            get => _textLabel.IsVisible;
            set => _textLabel.IsVisible = value;
        }

        public bool IsDefaultText { get; private set; }

        public override string Text
        {
            get => _text;
            set
            {
                string newText = string.Empty;
                if (!string.IsNullOrEmpty(value))
                {
                    // Example: "\n'hi'\n" becomes " 'hi' " and then "hi".
                    newText = value.Replace("\n", " ").Trim(CharsToTrim);
                }

                if (newText.Length > MaximumLength)
                {
                    newText = newText.Substring(0, MaximumLength);
                }

                // The placeholder is chosen after the length clip, so MaximumLength does not limit
                // it. With DefaultUIElement equal to UIElement.None, an empty string is kept.
                if (string.IsNullOrEmpty(newText) && DefaultUIElement != UIElement.None)
                {
                    IsDefaultText = true;
                    newText = LocalizationController.Instance().GetDescriptionUI(DefaultUIElement);
                    Color = DefaultTextColor;
                }
                else
                {
                    IsDefaultText = false;
                    Color = _normalColor;
                }

                if (_text != newText || UpdateTextAnyWay)
                {
                    SetText(newText);
                    RaiseOnTextChanged();
                }
            }
        }

        private void SetText(string text)
        {
            // In password mode _text keeps the real characters while the label shows one '*' per
            // character, so "abc" is displayed as "***".
            if (PasswordInputType)
            {
                _text = text;
                int textSymbolLength = _text.Length;
                var resultPassword = new char[textSymbolLength];
                for (var i = 0; i < textSymbolLength; i++)
                {
                    resultPassword[i] = '*';
                }

                _textLabel.Text = new string(resultPassword);
            }
            else
            {
                _textLabel.Text =_text = text;
            }
        }

        public override void Update()
        {
            base.Update();

            // After construction _text is empty, so the first Update assigns "" and the
            // placeholder appears.
            if (string.IsNullOrEmpty(Text) && DefaultUIElement != UIElement.None)
            {
                Text = "";
            }
        }

        protected override string SetupTextToKeyboard()
        {
            // Editing starts from an empty string so the placeholder is not treated as user text.
            if (IsDefaultText)
            {
                return "";
            }
            else
            {
                return Text;
            }
        }
    }
}
