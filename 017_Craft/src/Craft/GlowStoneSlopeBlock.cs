/*
 * Defines the SlopeGlowStone block, passing Glowstone to the base constructor, mapping the
 * glowstone tile at initialization and emitting light.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class GlowStoneSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeGlowStone;

        public GlowStoneSlopeBlock() : base(ItemId.Glowstone, int.MaxValue)
        {
        }

        /// <summary>
        /// The value argument is ignored: every glowstone slope reports 15.
        /// </summary>
        public override int GetEmittedLightAmount(int value) => 15;

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.GlowStone, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
