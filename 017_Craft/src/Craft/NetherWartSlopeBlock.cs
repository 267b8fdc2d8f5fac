/*
 * Defines the SlopeNetherWart block, passing Nether_Wart_Block to the base constructor; unless
 * test mode is on, initialization maps the NehterWartBlock tile to SlopeSpecial before
 * base.Initialize runs.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class NetherWartSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeNetherWart;

        public NetherWartSlopeBlock() : base(ItemId.Nether_Wart_Block, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.NehterWartBlock, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
