/*
 * Shows a transient bottom-centered message. DisplayMessage stamps the start time, chooses a blink
 * mode and duration, sets the text and sizes the widget to the line count. Update then toggles the
 * label during the blink phase, clears the text when the duration ends, and hides the widget on
 * the following frame once the text is empty.
 */
using System.Linq;
using System.Xml.Linq;
using Core;

namespace Craft
{
    public class MessageWidget : CanvasWidget
    {
        private readonly LabelWidget _label;
        private readonly RectangleWidget _backgroundMessage;
        private float _normalHeight = 0f;

        private double _startTime;
        private float _duration;
        private float _durationBlinking;
        private bool _blinking;

        public MessageWidget() {
            var node = ContentManager.Get<XElement>("Widgets/Messages/MessageWidget");
            WidgetsManager.LoadWidgetContents(this, this, node);

            HorizontalAlignment = WidgetAlignment.Center;
            VerticalAlignment = WidgetAlignment.Far;
            IsHitTestVisible = false;

            _label = Children.Find<LabelWidget>( "Label" );
            _backgroundMessage = Children.Find<RectangleWidget>(
                "BackgroundMessage");
            // The height from the loaded layout is captured here and restored for messages with at
            // most one line break.
            _normalHeight = Size.Y;

            IsVisible = false;
        }

        public void DisplayMessage( string text, bool blinking = false, bool blinkingWithTheSameText = false )
        {
            _startTime = Time.RealTimeFrame;

            if ( blinkingWithTheSameText && !string.IsNullOrEmpty( text ) )
            {
                // In this mode a message blinks only when it repeats the text already shown, which
                // highlights a repeated message.
                _blinking = string.Equals ( _label.Text, text );
            }
            else
            {
                _blinking = blinking;
            }

            // Blinking messages stay up for 2 instead of 1.5. Blinking itself stops after 1.5.
            _duration = _blinking ? 2 : 1.5f;
            _durationBlinking = 1.5f;

            _label.Text = ""; // Reset the true length
            _label.Text = text ?? "";
            SetVisibility(!string.IsNullOrEmpty(_label.Text));

            SetSize();
        }

        public override void Update()
        {
            double currentTime = Time.RealTimeFrame;
            if ( !string.IsNullOrEmpty(_label.Text) )
            {
                if ( _blinking )
                {
                    if ( currentTime - _startTime < _durationBlinking )
                    {
                        if ( Time.PeriodicEvent( 7, 0 ) )
                        {
                            _label.IsVisible = !_label.IsVisible;
                        }
                    }
                    else
                    {
                        // After the blink phase, the label is forced visible in case the last
                        // toggle left it hidden.
                        _label.IsVisible = true;
                    }
                }

                // Clearing the text does not hide the widget at once. The next Update takes the
                // empty-text branch and hides it.
                if ( currentTime - _startTime > _duration ) _label.Text = "";
            }
            else
            {
                SetVisibility ( false );
            }
        }

        private void SetVisibility( bool visibility )
        {
            _label.IsVisible = visibility;
            _backgroundMessage.IsVisible = visibility;
            IsVisible = visibility;
        }

        private void SetSize()
        {
            int countOfLine = _label.Text.Count(s => s == '\n');
            // Only two or more line breaks trigger growth. For example, two breaks mean three
            // lines, so the height is 3 * 22 = 66; one break keeps the normal height.
            if (countOfLine > 1)
            {
                Size = new Core.Vector2(Size.X, ((countOfLine+1) * 22));
            }
            else
            {
                Size = new Core.Vector2(Size.X, _normalHeight);
            }
            
        }
    }

}
