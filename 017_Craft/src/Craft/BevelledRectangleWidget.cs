using Core;

namespace Craft
{
    /// <summary>
    /// A rectangle with a centre colour and a bevelled border of BevelSize.
    /// </summary>
    public class BevelledRectangleWidget : Widget
    {
        public Color CenterColor { get; set; } = Color.Gray;

        public Color BevelColor { get; set; } = Color.Gray;

        public float BevelSize { get; set; } = 2f;

        public BevelledRectangleWidget()
        {
            IsDrawRequired = true;
        }

        public override void Draw()
        {
            WidgetsManager.DrawQuad(this, null, BevelColor);
            WidgetsManager.DrawQuad(this, null, CenterColor, new Vector2(BevelSize));
        }
    }
}
