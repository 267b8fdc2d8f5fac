using Core;
using Core.Media;

namespace Craft
{
    /// <summary>
    /// Base of the buttons: each kind says where its click, check state and text live.
    /// </summary>
    public abstract class ButtonWidget : CanvasWidget
    {
        public abstract bool IsClicked { get; }

        public abstract bool IsChecked { get; set; }

        public abstract bool IsAutoCheckingEnabled { get; set; }

        public abstract string Text { get; set; }

        public abstract BitmapFont Font { get; set; }

        public abstract Color Color { get; set; }

        public abstract void Click();

        /// <summary>
        /// An inactive button takes no clicks.
        /// </summary>
        public void SetActive(bool isActive)
        {
            IsEnabled = isActive;
        }
    }
}
