/*
 * Sand slope with two types, mapping the Sand and RedSand tiles to decor 0 and 1 of SlopeSpecial
 * before SlopeBlock builds its meshes.
 */
using Core.Graphics;
using Core;

namespace Craft
{
    class SandSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeSand;

        /// <summary>
        /// Matches the two tile mappings; base.Initialize builds one mesh per type.
        /// </summary>
        public override int TypeCount => 2;

        public SandSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Sand, 0x7fffffff) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(Craft.TileMap.TileIds.Sand, WELDAZO.CraftLib.ItemId.SlopeSpecial, 0);
                TileMap.SetTileMap(Craft.TileMap.TileIds.RedSand, WELDAZO.CraftLib.ItemId.SlopeSpecial, 1);
            }
            base.Initialize();
        }
    }
}
