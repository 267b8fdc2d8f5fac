/*
 * Builds a small checkbox from three children: a bevelled background, a plus-icon flag that is
 * shown only when checked, and an invisible clickable that holds the click and checked state. Each
 * Update flips the checked state when a click arrived. MeasureOverride tints the background while
 * the clickable is pressed. Setting Size also resizes the flag to three quarters of the box.
 */
using Core;
using Core.Media;

namespace Craft
{
    internal class CheckboxButtonWidget : ButtonWidget
    {
        /// <summary>
        /// With this default the box is 20x20 and the Size setter makes the flag 15x15.
        /// </summary>
        private static readonly Vector2 DefaultSize = new Vector2(20);

        public static readonly Color NormalCenterColor = new Color(Color.LightGreen, 150);
        public static readonly Color PressedFillColor = new Color(Color.Green, 150);

        private readonly BevelledRectangleWidget _backgroundRectangle;
        private readonly RectangleWidget _flagRectangle;
        private readonly ClickableWidget _clickable;

        public CheckboxButtonWidget()
        {
            var children = Children;

            IsAutoCheckingEnabled = true;

            _backgroundRectangle = new BevelledRectangleWidget
            {
                HorizontalAlignment = WidgetAlignment.Center,
                VerticalAlignment = WidgetAlignment.Center,
                CenterColor = NormalCenterColor,
                BevelSize = 1f,
                BevelColor = new Color(NormalCenterColor, 255),
            };
            children.Add(_backgroundRectangle);

            _flagRectangle = new RectangleWidget
            {
                FillColor = new Color(255, 255, 255, 255),
                OutlineColor = new Color(0, 0, 0, 0),
                HorizontalAlignment = WidgetAlignment.Center,
                VerticalAlignment = WidgetAlignment.Center,
                Subtexture = ContentManager.Get<Subtexture>("Textures/Atlas/BluePlusIcon"),
                IsVisible = false,
            };
            children.Add(_flagRectangle);

            _clickable = new ClickableWidget
            {
                SoundName = string.Empty,
            };
            children.Add(_clickable);

            // Size is assigned last because its setter writes to _flagRectangle, which must
            // already exist.
            Size = DefaultSize;
        }

        public override void Click()
        {
            _clickable.Click();
        }

        /// <summary>
        /// Click and checked state are read from the child clickable, so this widget keeps none of
        /// its own.
        /// </summary>
        public override bool IsClicked => _clickable.IsClicked;

        public override bool IsChecked
        {
            get => _clickable.IsChecked;
            set
            {
                _clickable.IsChecked = value;
                // Keeping the flag's visibility tied to the value means the icon always matches
                // the state set from outside.
                _flagRectangle.IsVisible = value;
            }
        }

        public override bool IsAutoCheckingEnabled { get; set; }

        // unused
        public override string Text { get; set; }

        // unused
        public override BitmapFont Font { get; set; }

        // unused
        public override Color Color { get; set; }
        
        private Vector2 _size;

        // Stretch flag size to field size
        public override Vector2 Size
        {
            get => _size;
            set
            {
                _size = value;
                // Example: setting 40x40 gives a 30x30 flag.
                _flagRectangle.Size = value * 0.75f;
            }
        }

        public override void Update()
        {
            if (IsClicked)
            {
                // Each click reported by the clickable toggles the state once through the
                // IsChecked setter.
                IsChecked = !IsChecked;

                _flagRectangle.IsVisible = IsChecked;
            }
        }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            // The colour is chosen on every measure pass, so it follows the pressed state frame by
            // frame.
            _backgroundRectangle.CenterColor = _clickable.IsPressed
                ? PressedFillColor
                : NormalCenterColor;

            base.MeasureOverride(parentAvailableSize);
        }
    }
}
