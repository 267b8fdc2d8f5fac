using System.Xml.Linq;
using Core;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;

namespace Craft
{
    /// <summary>
    /// A panel of the full inventory (backpack, crafting, clothing, creative items): a window
    /// without a frame whose layout is Widgets/GameWindow/Panels/&lt;type name&gt;. The full
    /// inventory hands it the player in InitContent and shows it for its tabs.
    /// </summary>
    public abstract class InventoryPanelWidget : GameWindowWidget
    {
        protected InventoryPanelWidget()
        {
            XElement node = ContentManager.Get<XElement>($"Widgets/GameWindow/Panels/{GetType().Name}");
            WidgetsManager.LoadWidgetContents(this, this, node);
            InitializeLanguage();
        }

        public FullInventoryWidget FullInventory { get; private set; }

        public virtual void InitContent(FullInventoryWidget fullInventory, ComponentPlayer componentPlayer)
        {
            FullInventory = fullInventory;
            ComponentPlayer = componentPlayer;
        }

        /// <summary>
        /// The panel is shown for the tab; quantitySlots is the count of slots the tab lists.
        /// </summary>
        public virtual void ChangeInventoryPanel(PanelData newPanelTap, int quantitySlots)
        {
        }

        public override void Leave()
        {
            FullInventory.Leave();
        }

        /// <summary>
        /// A panel has no frame of its own (its full inventory's frame is updated).
        /// </summary>
        public override void Update()
        {
        }
    }
}
