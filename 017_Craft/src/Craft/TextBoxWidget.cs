/*
 * Base for text boxes that open the platform keyboard when clicked or when IsManualClicked is set.
 * The keyboard is placed over the widget's own screen rectangle and starts with the current text
 * after emoji conversion. The label is hidden while the keyboard is up. Both keyboard callbacks go
 * to SetupTextFromKeyboard, which shows the label again and assigns Text. Subclasses supply the
 * XML layout path and ShowLabel, and can override how text is converted in either direction.
 */
using System;
using System.Xml.Linq;
using Core;
using Core.Media;

namespace Craft
{
    public abstract class TextBoxWidget : ButtonWidget
    {
        private readonly BevelledRectangleWidget _bevelledRectangle;
        private readonly ClickableWidget _clickableWidget;

        public abstract bool ShowLabel { get; set; }

        private int _maximumLength = 32;

        /// <summary>
        /// The layout must hold children named "Button.Clickable" and "BevelledRectangle", which
        /// are looked up after the XML children are loaded.
        /// </summary>
        protected TextBoxWidget(string xmlPath)
        {
            var xElement = ContentManager.Get<XElement>(xmlPath);

            WidgetsManager.LoadWidgetChildren(this, this, xElement);

            _clickableWidget = Children.Find<ClickableWidget>("Button.Clickable", true);
            _bevelledRectangle = Children.Find<BevelledRectangleWidget>("BevelledRectangle", true);
        }

        public override bool IsClicked => _clickableWidget.IsClicked;

        public bool IsManualClicked { get; set; }
        public bool PasswordInputType { get; set; }
        public bool UpdateTextAnyWay { get; set; }

        public override bool IsChecked
        {
            get => _clickableWidget.IsChecked;
            set => _clickableWidget.IsChecked = value;
        }

        public override bool IsAutoCheckingEnabled
        {
            get => _clickableWidget.IsAutoCheckingEnabled;
            set => _clickableWidget.IsAutoCheckingEnabled = value;
        }

        public override BitmapFont Font { get; set; }
        public WidgetAlignment WidgetAlignmentPos { get; set; }

        public int MaximumLength
        {
            get => _maximumLength;
            set
            {
                // Negative values become 0, and longer text is cut. For example, a 40-character
                // text with a limit of 32 keeps its first 32 characters.
                _maximumLength = MathUtils.Max(value, 0);
                string text = Text;
                if (text.Length > _maximumLength)
                    Text = text.Substring(0, _maximumLength);
            }
        }

        public override void Update()
        {
            if (!IsClicked && !IsManualClicked)
            {
                return;
            }

            // velocity holds the widget's top-left corner in screen coordinates, the origin of the
            // keyboard rectangle.
            var velocity = WidgetToScreen(Vector2.Zero);
            // Only the height grows, by twice the bevel, before scaling. For example, a 200x40
            // widget with bevel 2 gives 200x44 times the screen scale.
            var canvasSize = (ActualSize + new Vector2(0, _bevelledRectangle.BevelSize) * 2f) * WidgetsManager.GetScreenScale;
            var messageText = EmojiManager.ReplaceSmilesToUnity(SetupTextToKeyboard());

            ShowLabel = false;

            Core.Input.Keyboard.ShowKeyboard(new Vector4(velocity.X, velocity.Y, canvasSize.X, canvasSize.Y), messageText,
                SetupTextFromKeyboard, SetupTextFromKeyboard, PasswordInputType);

            // Clearing the flag makes a manual open happen once instead of every frame.
            IsManualClicked = false;
        }

        public override void Click()
        {
            _clickableWidget.Click();
        }

        public void ResetText()
        {
            Text = "";
        }

        protected void RaiseOnTextChanged()
        {
            // TextChanged is raised only when a subclass calls this method; setting Text here does
            // not raise it.
            TextChanged?.Invoke(this);
        }
        
        protected virtual void SetupTextFromKeyboard(string text)
        {
            ShowLabel = true;

            Text = text;
        }

        protected virtual string SetupTextToKeyboard()
        {
            return Text;
        }

        public event Action<TextBoxWidget> TextChanged;
    }
}
