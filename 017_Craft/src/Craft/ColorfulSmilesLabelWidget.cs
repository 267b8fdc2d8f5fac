namespace Craft
{
    /// <summary>
    /// A label whose text may hold the palette's colour symbols (WorldPalette) and emoji symbols
    /// (EmojiManager); an inactive one shows no text.
    /// </summary>
    public class ColorfulSmilesLabelWidget : LabelWidget
    {
        public bool Active
        {
            get => IsVisible;
            set => IsVisible = value;
        }
    }
}
