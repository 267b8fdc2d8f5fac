/*
 * Dirt slope with three types that map the Dirt, CoarceDirt and Podzol tiles to decor 0 to 2 of
 * the shared SlopeSpecial item.
 */
using Core.Graphics;
using Core;

namespace Craft
{
    class DirtSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeDirt;

        public override int TypeCount => 3;

        public DirtSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Dirt, 0x7fffffff) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
            {
                // Tile mapping is skipped in test mode, but base.Initialize still builds meshes.
                TileMap.SetTileMap(Craft.TileMap.TileIds.Dirt, WELDAZO.CraftLib.ItemId.SlopeSpecial, 0);
                TileMap.SetTileMap(Craft.TileMap.TileIds.CoarceDirt, WELDAZO.CraftLib.ItemId.SlopeSpecial, 1);
                TileMap.SetTileMap(Craft.TileMap.TileIds.Podzol, WELDAZO.CraftLib.ItemId.SlopeSpecial, 2);
            }
            base.Initialize();
        }
    }
}
