using XCraft.Craft.Widgets.Buttons;

namespace XCraft.Craft.Widgets.DynamicTabGroup
{
    /// <summary>
    /// A tab made on the device (not sent by the server) and the end of the row it goes to.
    /// </summary>
    public class LocalDynamicTabs
    {
        public DynamicTabButtonWidget DynamicTab { get; set; }

        public Sibling Sibling { get; set; }
    }
}
