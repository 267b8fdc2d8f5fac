/*
 * Defines the SlopeMagma block, passing Magma_Block to the base constructor, mapping the magma
 * tile at initialization and emitting light.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class MagmaSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeMagma;

        public MagmaSlopeBlock() : base(ItemId.Magma_Block, int.MaxValue)
        {
        }

        /// <summary>
        /// Ignores the value argument; every magma slope reports 8.
        /// </summary>
        public override int GetEmittedLightAmount(int value) => 8;

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.MagmaBlock, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
