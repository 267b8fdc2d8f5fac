using Craft;

namespace XCraft.Craft.Rendering.Icon
{
    /// <summary>
    /// Draws the icon of a block item: a quad of the widget's size in its colour.
    /// </summary>
    public class CommonDrawer
    {
        public static readonly CommonDrawer Instance = new CommonDrawer();

        public void Draw(BlockIconWidget widget)
        {
            WidgetsManager.DrawQuad(widget, null, widget.Color);
        }
    }
}
