using System.Linq;
using Core;
using Core.Media;

namespace Craft
{
    /// <summary>
    /// One or more lines of text in a bitmap font.
    /// </summary>
    public class LabelWidget : Widget
    {
        /// <summary>
        /// The glyph cell of the fonts (the renderer stand-in keeps no glyph metrics).
        /// </summary>
        private static readonly Vector2 GlyphCell = new Vector2(8f, 16f);

        public string Text { get; set; } = string.Empty;

        public BitmapFont Font { get; set; }

        public Color Color { get; set; } = Color.White;

        public float FontScale { get; set; } = 1f;

        public bool WordWrap { get; set; }

        public LabelWidget()
        {
            IsHitTestVisible = false;
        }

        /// <summary>
        /// Longest line by line count, in glyph cells of the font.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            string[] lines = (Text ?? string.Empty).Split('\n');
            Vector2 glyph = GlyphCell * FontScale;
            DesiredSize = Text == string.Empty ? Vector2.Zero : new Vector2(lines.Max(l => l.Length) * glyph.X, lines.Length * glyph.Y);
        }
    }
}
