/*
 * Defines the activator rail as a RailBlock that keeps the base rail setup, then sets its own
 * hardness, harvest tools, explosion resilience and default texture slot, and reports that no
 * hidden slot accepts an item.
 */
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using Matrix = Core.Matrix;

namespace Craft
{
    public class ActivatorRailBlock : RailBlock
    {
        public override ItemId ItemId => ItemId.Activator_Rail;

        public override void Initialize()
        {
            base.Initialize();

            Hardness = 0.7f;
            // ToolType.None is listed next to Pickaxe, so the no-tool case is accepted too.
            HarvestTools = new[]
                           {
                               ToolType.None,
                               ToolType.Pickaxe
                           };

            ExplosionResilience = 3.5f;
            DefaultTextureSlot = 313;
        }

        /// <summary>
        /// Указывается индекс куда можно положить объект.
        /// -1 указывает, что объект нельзя положить.
        /// </summary>
        /// <param name="item">Объект.</param>
        /// <returns>Индекс объекта.</returns>
        public override int GetHiddenSlotContent(Item item)
        {
            return -1;
        }
    }
}
