using Core;
using Core.Media;

namespace Craft
{
    /// <summary>
    /// A button drawn from a picture (NormalSubtexture, ClickedSubtexture while pressed or
    /// checked) with a centred label over it.
    /// </summary>
    public class BitmapButtonWidget : ButtonWidget
    {
        private readonly RectangleWidget _rectangle;

        private readonly LabelWidget _label;

        private readonly ClickableWidget _clickable;

        public BitmapButtonWidget()
        {
            _rectangle = new RectangleWidget { FillColor = Color.White };
            _label = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Center };
            _clickable = new ClickableWidget { Name = "Button.Clickable" };
            Children.Add(_rectangle);
            Children.Add(_label);
            Children.Add(_clickable);
        }

        public Subtexture NormalSubtexture { get; set; }

        public Subtexture ClickedSubtexture { get; set; }

        public RectangleWidget BackgroundRectangle => _rectangle;

        public string ClickSoundName
        {
            get => _clickable.SoundName;
            set => _clickable.SoundName = value;
        }

        public override bool IsClicked => _clickable.IsClicked;

        public bool IsPressed => _clickable.IsPressed;

        public override bool IsChecked
        {
            get => _clickable.IsChecked;
            set => _clickable.IsChecked = value;
        }

        public override bool IsAutoCheckingEnabled
        {
            get => _clickable.IsAutoCheckingEnabled;
            set => _clickable.IsAutoCheckingEnabled = value;
        }

        public override string Text
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        public override BitmapFont Font
        {
            get => _label.Font;
            set => _label.Font = value;
        }

        public override Color Color
        {
            get => _label.Color;
            set => _label.Color = value;
        }

        public override void Click()
        {
            _clickable.Click();
        }

        /// <summary>
        /// The picture follows the press (and check) state of the last update.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            bool pressed = (_clickable.IsPressed || IsChecked) && ClickedSubtexture != null;
            _rectangle.Subtexture = pressed ? ClickedSubtexture : NormalSubtexture;
            _rectangle.IsVisible = _rectangle.Subtexture != null;
            base.MeasureOverride(parentAvailableSize);
        }
    }
}
