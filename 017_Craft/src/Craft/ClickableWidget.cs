using Core;

namespace Craft
{
    /// <summary>
    /// An invisible area that turns touches into a press and a click. A click is a touch that
    /// starts and ends on it (nothing above it in the way), read in the frame it ends; Click()
    /// makes one by hand for the next frame.
    /// </summary>
    public class ClickableWidget : Widget
    {
        private int _manualClickFrame = -1;

        public string SoundName { get; set; } = "Audio/UI/ButtonClick";

        public bool IsAutoCheckingEnabled { get; set; }

        public bool IsChecked { get; set; }

        public bool IsPressed => Input.Press.HasValue && WidgetsManager.IsHit(this, Input.Press.Value);

        /// <summary> Repeats a held press (see IsPressedAutorepeat); none by default </summary>
        public AutoRepeater AutoRepeater { get; set; }

        /// <summary> A press, counted again and again while held, as the AutoRepeater times it </summary>
        public bool IsPressedAutorepeat => AutoRepeater != null && AutoRepeater.Repeat(this, IsPressed);

        public bool IsClicked => _manualClickFrame == WidgetsManager.FrameIndex
            || (Input.Click.HasValue && WidgetsManager.IsHit(this, Input.Click.Value.Start) && WidgetsManager.IsHit(this, Input.Click.Value.End));

        public void Click()
        {
            _manualClickFrame = WidgetsManager.FrameIndex + 1;
        }

        public override void Update()
        {
            if (!IsClicked)
                return;
            if (IsAutoCheckingEnabled)
                IsChecked = !IsChecked;
            if (!string.IsNullOrEmpty(SoundName))
                AudioManager.PlaySound(SoundName, 1f, 0f, 0f);
        }
    }
}
