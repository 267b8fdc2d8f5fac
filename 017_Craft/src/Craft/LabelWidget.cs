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

        /// <summary>
        /// At most this many lines are shown (0: any number).
        /// </summary>
        public int MaxLines { get; set; }

        /// <summary>
        /// The text is fitted to the label's size, in fonts down to MinFitFont.
        /// </summary>
        public bool FitFont { get; set; }

        public BitmapFont MinFitFont { get; set; }

        public bool DropShadow { get; set; }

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
            if (MaxLines > 0 && lines.Length > MaxLines)
                lines = lines.Take(MaxLines).ToArray();
            Vector2 glyph = GlyphCell * FontScale;
            DesiredSize = Text == string.Empty ? Vector2.Zero : new Vector2(lines.Max(l => l.Length) * glyph.X, lines.Length * glyph.Y);
        }
    }
}
