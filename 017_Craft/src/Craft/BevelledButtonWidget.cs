using Core;
using Core.Media;

namespace Craft
{
    /// <summary>
    /// A button drawn as a bevelled rectangle ("BevelledButton.Rectangle") with a centred image
    /// ("BevelledButton.Image", shown once made visible) and label; it darkens while pressed or
    /// checked, to ClickedCenterColor when one is given.
    /// </summary>
    public class BevelledButtonWidget : ButtonWidget
    {
        private readonly BevelledRectangleWidget _rectangle;

        private readonly RectangleWidget _image;

        private readonly LabelWidget _label;

        private readonly ClickableWidget _clickable;

        public BevelledButtonWidget()
        {
            _rectangle = new BevelledRectangleWidget { Name = "BevelledButton.Rectangle" };
            _image = new RectangleWidget { Name = "BevelledButton.Image", FillColor = Color.White, IsVisible = false, HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Center };
            _label = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Center };
            _clickable = new ClickableWidget();
            Children.Add(_rectangle);
            Children.Add(_image);
            Children.Add(_label);
            Children.Add(_clickable);
        }

        public Color CenterColor { get; set; } = Color.Gray;

        public Color NormalCenterColor
        {
            get => CenterColor;
            set => CenterColor = value;
        }

        public Color? ClickedCenterColor { get; set; }

        public Color BevelColor
        {
            get => _rectangle.BevelColor;
            set => _rectangle.BevelColor = value;
        }

        public float BevelSize
        {
            get => _rectangle.BevelSize;
            set => _rectangle.BevelSize = value;
        }

        public RectangleWidget IconRectangle => _image;

        public LabelWidget TextLabel => _label;

        public Subtexture Subtexture
        {
            get => _image.Subtexture;
            set => _image.Subtexture = value;
        }

        public object Data { get; set; }

        public override bool IsClicked => _clickable.IsClicked;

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

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            _rectangle.CenterColor = _clickable.IsPressed || IsChecked ? ClickedCenterColor ?? Color.MultiplyColorOnly(CenterColor, 0.6f) : CenterColor;
            base.MeasureOverride(parentAvailableSize);
        }
    }
}
