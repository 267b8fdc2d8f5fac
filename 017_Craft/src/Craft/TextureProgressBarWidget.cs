using Core;

namespace Craft
{
    /// <summary>
    /// A bar filled from the left to Value (0 to 1) of its width with its picture.
    /// </summary>
    public class TextureProgressBarWidget : Widget
    {
        private float _value;

        public TextureProgressBarWidget()
        {
            IsDrawRequired = true;
        }

        public Subtexture Subtexture { get; set; }

        public Color Color { get; set; } = Color.White;

        public float Value
        {
            get => _value;
            set => _value = MathUtils.Saturate(value);
        }

        public override void Draw()
        {
            WidgetsManager.DrawQuad(this, Subtexture, Color, Vector2.Zero, new Vector2((1f - Value) * ActualSize.X, 0f));
        }
    }
}
