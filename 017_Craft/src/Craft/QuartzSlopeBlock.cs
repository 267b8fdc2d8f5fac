/*
 * Defines the SlopeQuartz block, passing Block_of_Quartz to the base constructor, with three
 * variants whose tiles are mapped at initialization.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class QuartzSlopeBlock: SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeQuartz;

        public override int TypeCount => 3;

        public QuartzSlopeBlock() : base(ItemId.Block_of_Quartz, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                // Makes one mapping per variant value 0, 1 and 2, the same count TypeCount
                // reports, covering plain, chiseled and pillar quartz tiles in that order.
                TileMap.SetTileMap(TileMap.TileIds.BlockOfQuartz, ItemId.SlopeSpecial, 0);
                TileMap.SetTileMap(TileMap.TileIds.ChiseledQuartzBlock, ItemId.SlopeSpecial, 1);
                TileMap.SetTileMap(TileMap.TileIds.PillarQuartzBlock, ItemId.SlopeSpecial, 2);
            }
            base.Initialize();
        }
    }
}
