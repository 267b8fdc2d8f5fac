using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// Clears the depth and stencil buffers where it is drawn, so the 3D figures drawn after it
    /// (player models) lie over the screen's flat widgets.
    /// </summary>
    public class ClearWidget : Widget
    {
        public ClearWidget()
        {
            IsDrawRequired = true;
        }

        public override void Draw()
        {
            Display.Clear(null, 1f, 0);
        }
    }
}
