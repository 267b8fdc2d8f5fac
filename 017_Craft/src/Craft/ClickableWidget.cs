using Core;

namespace Craft
{
    /// <summary>
    /// An invisible area that turns touches into a press and a click. A click is a touch that
    /// starts and ends on it (nothing above it in the way); Click() makes one by hand for the next
    /// frame.
    /// </summary>
    public class ClickableWidget : Widget
    {
        private bool _isManualClick;

        public string SoundName { get; set; } = "Audio/UI/ButtonClick";

        public bool IsAutoCheckingEnabled { get; set; }

        public bool IsChecked { get; set; }

        public bool IsPressed { get; private set; }

        public bool IsClicked { get; private set; }

        public void Click()
        {
            _isManualClick = true;
        }

        public override void Update()
        {
            WidgetInput input = Input;
            IsPressed = input.Press.HasValue && WidgetsManager.IsHit(this, input.Press.Value);
            IsClicked = _isManualClick || (input.Click.HasValue
                && WidgetsManager.IsHit(this, input.Click.Value.Start)
                && WidgetsManager.IsHit(this, input.Click.Value.End));
            _isManualClick = false;
            if (IsClicked && IsAutoCheckingEnabled)
                IsChecked = !IsChecked;
        }
    }
}
