/*
 * Sandstone slope with three types mapped to the SandStone, ChiseledSandstone and SmoothSandstone
 * tiles. The mapping is skipped in test mode, and base.Initialize then builds the meshes and
 * collision boxes.
 */
using Core.Graphics;
using Core;

namespace Craft
{
    class SandstoneSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeSandstone;

        /// <summary>
        /// One mesh per type is built for each of the 20 variants.
        /// </summary>
        public override int TypeCount => 3;

        public SandstoneSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Sandstone, 0x7fffffff) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(Craft.TileMap.TileIds.SandStone, WELDAZO.CraftLib.ItemId.SlopeSpecial, 0);
                TileMap.SetTileMap(Craft.TileMap.TileIds.ChiseledSandstone, WELDAZO.CraftLib.ItemId.SlopeSpecial, 1);
                TileMap.SetTileMap(Craft.TileMap.TileIds.SmoothSandstone, WELDAZO.CraftLib.ItemId.SlopeSpecial, 2);
            }
            base.Initialize();
        }
    }
}
