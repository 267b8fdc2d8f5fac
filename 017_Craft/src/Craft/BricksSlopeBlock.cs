/*
 * Defines the SlopeBricks block, passing Bricks to the base constructor and mapping the bricks
 * tile to SlopeSpecial during initialization.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class BricksSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeBricks;

        public BricksSlopeBlock() : base(ItemId.Bricks, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            // With TestModeEnable set, the mapping is skipped but base.Initialize still runs.
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.Bricks, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
