using System.Collections.Generic;
using System.Linq;
using Craft;

namespace XCraft.Craft.Widgets.GameWindow.Inventory.Panels
{
    public static class GridPanelExtensions
    {
        /// <summary>
        /// The grid's inventory slots.
        /// </summary>
        public static List<InventorySlotWidget> CastToInventorySlotWidget(this GridPanelWidget gridPanel)
        {
            return gridPanel.Children.OfType<InventorySlotWidget>().ToList();
        }
    }
}
