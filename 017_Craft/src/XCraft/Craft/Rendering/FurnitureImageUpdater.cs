using Craft;

namespace XCraft.Craft.Rendering
{
    /// <summary>
    /// Furniture icons are images: the first update of an icon gives its rectangle the picture and shows it.
    /// </summary>
    public class FurnitureImageUpdater
    {
        public static readonly FurnitureImageUpdater Instance = new FurnitureImageUpdater();

        public void Update(BlockIconWidget widget)
        {
            if (widget.IsRectangleUpdated)
                return;
            // The design's picture; the renderer here draws nothing, so it stays clear.
            using (var image = new Core.Media.Image(128, 128))
                widget.Rectangle.LoadSubtextureFromImage(image, null);
            widget.Rectangle.IsVisible = true;
            widget.IsRectangleUpdated = true;
        }
    }
}
