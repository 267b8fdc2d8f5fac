using Core;

namespace Craft
{
    /// <summary>
    /// A bar filled from the left by Value (0..1).
    /// </summary>
    public class PrimitiveProgressBarWidget : Widget
    {
        private float _value;

        public Color BackgroundColor { get; set; } = Color.Gray;

        public Color BarColor { get; set; } = Color.Green;

        public float Value
        {
            get => _value;
            set => _value = MathUtils.Saturate(value);
        }

        public PrimitiveProgressBarWidget()
        {
            IsDrawRequired = true;
        }

        public override void Draw()
        {
            WidgetsManager.DrawQuad(this, null, BackgroundColor);
            WidgetsManager.DrawQuad(this, null, BarColor, Vector2.Zero, new Vector2(ActualSize.X * (1f - Value), 0f));
        }
    }
}
