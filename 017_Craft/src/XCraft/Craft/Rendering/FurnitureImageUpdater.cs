using Craft;

namespace XCraft.Craft.Rendering
{
    /// <summary>
    /// Furniture icons are images: the first update of an icon shows its rectangle.
    /// </summary>
    public class FurnitureImageUpdater
    {
        public static readonly FurnitureImageUpdater Instance = new FurnitureImageUpdater();

        public void Update(BlockIconWidget widget)
        {
            if (widget.IsRectangleUpdated)
                return;
            widget.Rectangle.IsVisible = true;
            widget.IsRectangleUpdated = true;
        }
    }
}
