/*
 * Defines the SlopeNetherBrick block, passing Nether_Brick to the base constructor; unless test
 * mode is on, initialization maps the nether brick tile to SlopeSpecial before base.Initialize
 * runs.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class NetherBrickSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeNetherBrick;

        public NetherBrickSlopeBlock() : base(ItemId.Nether_Brick, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.NetherBrick, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
