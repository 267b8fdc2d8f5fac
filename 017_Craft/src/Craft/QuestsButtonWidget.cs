/*
 * A button that wraps an inner bitmap button, with a pulsing background rectangle behind it. Click
 * and check state go to the inner button, while Text, Font and Color are plain stored properties
 * that nothing here uses. While the background is visible, Update scales it on each tick of
 * Time.PeriodicEvent(10.0, 0.0), moving between the minimum and maximum widths.
 */
using Core;
using System.Xml.Linq;

namespace Craft
{
    public class QuestsButtonWidget : ButtonWidget
    {
        private static float IncreaseSpeedAnimationFactor = 1.05f;
        private static float DecreaceSpeedAnimationFactor = 0.95f;
        private readonly float MaxSizeBackground = 48f;
        private readonly float MinSizeBackground = 38f;
        private readonly BitmapButtonWidget _button;
        private readonly RectangleWidget _background;
        private float _speedAnimationFactor;

        public QuestsButtonWidget()
        {
            XElement node = ContentManager.Get<XElement>("Widgets/Buttons/QuestsButtonContents");
            WidgetsManager.LoadWidgetChildren(this, this, node);
            _button = Children.Find<BitmapButtonWidget>("QuestsButton", true);
            _background = Children.Find<RectangleWidget>("QuestsButton.Background", true);
        }

        public override bool IsClicked => _button.IsClicked;

        public override bool IsChecked
        {
            get => _button.IsChecked;
            set => _button.IsChecked = value;
        }

        public override bool IsAutoCheckingEnabled
        {
            get => _button.IsAutoCheckingEnabled;
            set => _button.IsAutoCheckingEnabled = value;
        }

        public override string Text { get; set; }

        public override Core.Media.BitmapFont Font { get; set; }

        public override Core.Color Color { get; set; }

        public override void Click()
        {
            _button.Click();
        }

        public override void Update()
        {
            base.Update();
            if (!_background.IsVisible || !Time.PeriodicEvent(10.0, 0.0))
                return;
            AnimateBackground();
        }

        private void AnimateBackground()
        {
            // The direction flips only after the width passes a bound, so it overshoots a little.
            // Starting from 38 and growing 5% per tick gives 39.9, 41.9, 44.0, 46.2, 48.5, and
            // then it shrinks by 5% until it drops below 38. Only Size.X is checked, but both axes
            // are scaled.
            if (_background.Size.X < MinSizeBackground)
                _speedAnimationFactor = IncreaseSpeedAnimationFactor;
            else if (_background.Size.X > MaxSizeBackground)
                _speedAnimationFactor = DecreaceSpeedAnimationFactor;
            _background.Size *= _speedAnimationFactor;
        }

        public void StopAnimation()
        {
            // Hiding the background is enough to stop the pulse, because Update skips the
            // animation while it is invisible.
            _background.IsVisible = false;
        }

        public void StartAnimation()
        {
            _background.IsVisible = true;
            _speedAnimationFactor = IncreaseSpeedAnimationFactor;
            // A restart always begins growing from the minimum size.
            _background.Size = new Vector2(MinSizeBackground);
        }
    }
}
