using System;
using Core;

namespace Craft
{
    /// <summary>
    /// The turning "loading" sign (RotationSpeed in degrees a second): Show and Hide switch it and
    /// raise Shown and Hidden.
    /// </summary>
    public class LoaderWidget : Widget
    {
        public int RotationSpeed { get; set; } = 360;

        public event Action Shown;

        public event Action Hidden;

        public LoaderWidget()
        {
            IsDrawRequired = true;
        }

        public void Show()
        {
            IsVisible = true;
            Shown?.Invoke();
        }

        public void Hide()
        {
            IsVisible = false;
            Hidden?.Invoke();
        }

        public override void Draw()
        {
            WidgetsManager.DrawQuad(this, null, Color.White);
        }
    }
}
