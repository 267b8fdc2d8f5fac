/*
 * Defines the SlopeNetherrack block, passing Netherrack to the base constructor; unless test mode
 * is on, initialization maps the netherrack tile to SlopeSpecial before calling base.Initialize.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class NetherrackSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeNetherrack;

        public NetherrackSlopeBlock() : base(ItemId.Netherrack, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.Netherrack, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
