using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A filled rectangle, textured with Subtexture when one is set.
    /// </summary>
    public class RectangleWidget : Widget
    {
        public Color FillColor { get; set; } = Color.Black;

        public Color OutlineColor { get; set; } = Color.White;

        public float OutlineThickness { get; set; } = 1f;

        public Subtexture Subtexture { get; set; }

        public RectangleWidget()
        {
            IsDrawRequired = true;
        }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            DesiredSize = Subtexture?.Size ?? Vector2.Zero;
        }

        public override void Draw()
        {
            WidgetsManager.DrawQuad(this, Subtexture, FillColor);
        }

        /// <summary>
        /// Frees the picture it shows (one made for it, e.g. a furniture icon).
        /// </summary>
        public void Dispose()
        {
            Subtexture?.Dispose();
        }
    }
}
