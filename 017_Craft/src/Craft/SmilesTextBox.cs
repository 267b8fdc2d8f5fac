using Core;

namespace Craft
{
    /// <summary>
    /// The chat's message box: emoji codes typed on the keyboard become emoji symbols, and Prefix
    /// (the colour and nickname of a private message's addressee) is shown before the text.
    /// </summary>
    public sealed class SmilesTextBox : TextBoxWidget
    {
        private readonly ColorfulSmilesLabelWidget _textLabel;

        private string _text = string.Empty;

        private string _prefix = string.Empty;

        public SmilesTextBox() : base("Widgets/Buttons/TextBox/SmilesTextBox")
        {
            _textLabel = Children.Find<ColorfulSmilesLabelWidget>("TextLabel");
        }

        public string Prefix
        {
            get => _prefix;
            set
            {
                _prefix = value ?? string.Empty;
                _textLabel.Text = _prefix + _text;
            }
        }

        /// <summary>
        /// Cut to MaximumLength.
        /// </summary>
        public override string Text
        {
            get => _text;
            set
            {
                string text = value ?? string.Empty;
                if (text.Length > MaximumLength)
                {
                    text = text.Substring(0, MaximumLength);
                }
                if (text != _text)
                {
                    _text = text;
                    _textLabel.Text = _prefix + _text;
                    RaiseOnTextChanged();
                }
            }
        }

        public override Color Color
        {
            get => _textLabel.Color;
            set => _textLabel.Color = value;
        }

        public override bool ShowLabel
        {
            get => _textLabel.IsVisible;
            set => _textLabel.IsVisible = value;
        }

        protected override void SetupTextFromKeyboard(string text)
        {
            base.SetupTextFromKeyboard(EmojiManager.ReplaceUnitySmiles(text));
        }
    }
}
