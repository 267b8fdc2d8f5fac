/*
 * Default interface methods that pick the furniture slots out of a GridPanelWidget, either to
 * dispose their 3D icons or to return their block icons. One variant returns only the icons that
 * still lack a textured batch. The returned sequences are lazy queries, evaluated each time they
 * are enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Часть экрана, на которой нужно что то делать с 3д фурнитурой
    /// </summary>
    public interface IBlockIconFurniture
    {
        /// <summary>
        /// Відключить отображение фурнитуры в GridPanelWidget 
        /// </summary>
        /// <remarks>Вызвать при смене интерфейса</remarks>
        public void TryDisposeFurnituresIcons(GridPanelWidget gridPanelWidget)
        {
            // Slots are matched by the item clone here, but by the block icon's Item in the two
            // methods below. Null-conditional access skips empty slots.
            var inventorySlots = gridPanelWidget.Children.OfType<InventorySlotWidget>()
                .Where(s => s.SlotItemClone?.ItemId == ItemId.Furniture);
            foreach (var slot in inventorySlots)
            {
                slot.DisposeFurnitureIcon();
            }
        }

        public IEnumerable<BlockIconWidget> GetFurnitureBlockIcons(GridPanelWidget gridPanelWidget)
        {
            return gridPanelWidget.Children.OfType<InventorySlotWidget>()
                .Where(s => s.BlockIcon?.Item?.ItemId == ItemId.Furniture).Select(s => s.BlockIcon);
        }

        public IEnumerable<BlockIconWidget> GetFurnitureBlockIconsWithoutTexturedBatch(GridPanelWidget gridPanelWidget)
        {
            // Icons whose rectangle already has a textured batch are left out.
            return gridPanelWidget.Children.OfType<InventorySlotWidget>()
                .Where(s => s.BlockIcon?.Item?.ItemId == ItemId.Furniture && !s.BlockIcon.Rectangle.HasTexturedBatch).Select(s => s.BlockIcon);
        }
    }
}
