/*
 * Defines concrete powder as a PaintedCubeBlock with 16 types and the same hardness as concrete,
 * harvestable with no tool or a shovel; it keeps the base sound materials and returns TypeCount as
 * the hidden slot for items with DecorId 0.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using Extensions = XCraft.Craft.Extensions.Extensions;
using Matrix = Core.Matrix;

namespace Craft
{
    /// <summary>
    ///定义Concrete Powder方块的属性。
    /// </summary>
    public class ConcretePowderBlock : PaintedCubeBlock
    {
        public ConcretePowderBlock() : base(359, false)
        {
        }
        public override ItemId ItemId => ItemId.Concrete_Powder;
        public override int TypeCount => 16;

        public override void Initialize()
        {
            base.Initialize();

            Hardness = 1.25f;
            HarvestTools = new[]
            {
                ToolType.None,
                ToolType.Shovel
            };
            HarvestMaterials = new[]
            {
                ItemMaterial.Wooden,
                ItemMaterial.Stone,
                ItemMaterial.Iron,
                ItemMaterial.Dimond,
                ItemMaterial.Golden
            };
        }

        /// <summary>
        /// Указывается индекс куда можно положить объект.
        /// </summary>
        /// <param name="item">Объект.</param>
        /// <returns>Индекс объекта.</returns>
        public override int GetHiddenSlotContent(Item item)
        {
            // Same rule as concrete: DecorId 0 maps to index 16, and any other DecorId defers to
            // the base class.
            return item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
        }
    }
}
