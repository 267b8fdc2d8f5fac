using XCraft.Craft.Items;
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Enums;

namespace XCraft.Craft.Widgets.GameWindow.InternalWiki
{
    /// <summary>
    /// What the wiki shows: the category listed, and the item chosen in it (with its place in the
    /// list).
    /// </summary>
    public class WikiPanelOptions
    {
        public GameWikiItemsCategory GameWikiItemsCategory { get; set; }

        public int SelectedIndex { get; set; }

        public Item SelectedItem { get; set; }
    }
}
