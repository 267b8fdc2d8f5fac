/*
 * Defines the SlopeRedNetherBrick block, passing Red_Nether_Brick to the base constructor; unless
 * test mode is on, initialization maps the red nether brick tile to SlopeSpecial before
 * base.Initialize runs.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class RedNetherBrickSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeRedNetherBrick;

        public RedNetherBrickSlopeBlock() : base(ItemId.Red_Nether_Brick, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.RedNetherBrick, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
