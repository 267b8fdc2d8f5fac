/*
 * Stone brick slope with four types, mapping the plain, mossy, cracked and chiseled stone brick
 * tiles to decor 0 to 3 of SlopeSpecial when not in test mode.
 */
using Core.Graphics;
using Core;

namespace Craft
{
    class StoneBrickSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeStoneBrick;

        /// <summary>
        /// With four types, SlopeBlock.Initialize builds 4 meshes for each of its 20 variants, 80
        /// in all.
        /// </summary>
        public override int TypeCount => 4;

        public StoneBrickSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Stone_Bricks, 0x7fffffff) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(Craft.TileMap.TileIds.StoneBrick, WELDAZO.CraftLib.ItemId.SlopeSpecial, 0);
                TileMap.SetTileMap(Craft.TileMap.TileIds.MossyStoneBrick, WELDAZO.CraftLib.ItemId.SlopeSpecial, 1);
                TileMap.SetTileMap(Craft.TileMap.TileIds.CrackedStoneBrick, WELDAZO.CraftLib.ItemId.SlopeSpecial, 2);
                TileMap.SetTileMap(Craft.TileMap.TileIds.ChiseledStoneBrick, WELDAZO.CraftLib.ItemId.SlopeSpecial, 3);
            }
            base.Initialize();
        }
    }
}
