/*
 * Defines concrete as a PaintedCubeBlock with 16 types, mined only with a pickaxe of one of the
 * five listed materials and using stone impact and footstep sounds; items whose DecorId is 0 are
 * given a hidden slot index equal to TypeCount.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using XCraft.Craft.Localization;
using Extensions = XCraft.Craft.Extensions.Extensions;
using Matrix = Core.Matrix;

namespace Craft
{
    /// <summary>
    /// Определение свойств блока Concrete (бетон).
    /// </summary>
    public class ConcreteBlock : PaintedCubeBlock
    {
        public ConcreteBlock() : base(360, false)
        {
        }
        public override ItemId ItemId => ItemId.Concrete;
        /// <summary>
        /// TypeCount also serves as the hidden slot index for items with DecorId 0.
        /// </summary>
        public override int TypeCount => 16;

        public override void Initialize()
        {
            base.Initialize();

            Hardness = 1.25f;
            HarvestTools = new[]
            {
                ToolType.Pickaxe
            };
            HarvestMaterials = new[]
            {
                ItemMaterial.Wooden,
                ItemMaterial.Stone,
                ItemMaterial.Iron,
                ItemMaterial.Dimond,
                ItemMaterial.Golden
            };

            ObjectShadowStrength = 0.9f;
            DefaultTextureSlot = 91;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            // Place and destroy use the common sound set, impact and footsteps the stone set.
            FootstepSoundMaterial = "Stone";
        }

        /// <summary>
        /// Указывается индекс куда можно положить объект.
        /// </summary>
        /// <param name="item">Объект.</param>
        /// <returns>Индекс объекта.</returns>
        public override int GetHiddenSlotContent(Item item)
        {
            // DecorId 0 yields TypeCount, which is 16 here; any other DecorId defers to the
            // PaintedCubeBlock rule.
            return item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
        }
    }
}
