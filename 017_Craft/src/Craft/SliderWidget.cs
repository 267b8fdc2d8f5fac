using Core;

namespace Craft
{
    /// <summary>
    /// A horizontal slider from MinValue to MaxValue with a caption. While a touch that came down
    /// on it is held, it is sliding and Value follows the touch across its width.
    /// </summary>
    public class SliderWidget : CanvasWidget
    {
        private readonly LabelWidget _label;

        private float _value;

        private bool _isDragging;

        public SliderWidget()
        {
            _label = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Center };
            Children.Add(_label);
        }

        public float MinValue { get; set; }

        public float MaxValue { get; set; } = 1f;

        public bool IsSliding { get; private set; }

        public string Text
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        public float Value
        {
            get => _value;
            set => _value = MathUtils.Clamp(value, MinValue, MaxValue);
        }

        public override void Update()
        {
            Vector2? press = Input.Press;
            if (press.HasValue && (_isDragging ? WidgetsManager.IsWidgetEnabled(this) : Input.Tap.HasValue && WidgetsManager.IsHit(this, Input.Tap.Value)))
            {
                _isDragging = true;
                float f = ActualSize.X > 0f ? MathUtils.Saturate(ScreenToWidget(press.Value).X / ActualSize.X) : 0f;
                Value = MathUtils.Lerp(MinValue, MaxValue, f);
            }
            else
            {
                _isDragging = false;
            }
            IsSliding = _isDragging;
        }
    }
}
