using System.Xml.Linq;
using Core;

namespace Craft
{
    /// <summary>
    /// A message with an optional title at the top of the screen, over everything, for time
    /// seconds after delay seconds. There is one: a new message replaces the shown one, and a
    /// message without text hides it. It ignores touches.
    /// </summary>
    public class TopMessageWidget : CanvasWidget
    {
        private static TopMessageWidget _instance;

        private readonly LabelWidget _title;
        private readonly LabelWidget _message;
        private double _showTime;
        private double _hideTime;

        private TopMessageWidget()
        {
            WidgetsManager.LoadWidgetContents(this, this, ContentManager.Get<XElement>("Widgets/Messages/TopMessageWidget"));
            HorizontalAlignment = WidgetAlignment.Center;
            VerticalAlignment = WidgetAlignment.Near;
            IsHitTestVisible = false;
            _title = Children.Find<LabelWidget>("Title");
            _message = Children.Find<LabelWidget>("Message");
            IsVisible = false;
        }

        public static void Show(string title = null, string message = null, float time = 2f, float delay = 0f)
        {
            if (_instance == null)
            {
                _instance = new TopMessageWidget();
                WidgetsManager.RootWidget.Children.Add(_instance);
            }
            _instance._title.Text = title ?? string.Empty;
            _instance._message.Text = message ?? string.Empty;
            _instance._showTime = Time.RealTime + delay;
            _instance._hideTime = _instance._showTime + time;
            _instance.Update();
        }

        public override void Update()
        {
            double now = Time.RealTime;
            IsVisible = now >= _showTime && now < _hideTime && (_title.Text.Length > 0 || _message.Text.Length > 0);
        }
    }
}
