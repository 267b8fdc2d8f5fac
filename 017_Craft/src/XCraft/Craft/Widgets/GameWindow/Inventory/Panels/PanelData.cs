using XCraft.Craft.Widgets;

namespace XCraft.Craft.Widgets.GameWindow.Inventory.Panels
{
    /// <summary>
    /// A tab of the full inventory: the panel it shows and, for a creative inventory tab, the
    /// category of items it lists.
    /// </summary>
    public class PanelData
    {
        public GameWindowWidgetType PanelType;

        public int? CreativeIndex;

        public string Title;
    }
}
