/*
 * Defines the SlopeMycelium block, passing Mycelium to the base constructor; unless test mode is
 * on, initialization maps the mycelium tile to SlopeSpecial before base.Initialize runs.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class MyceliumSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeMycelium;

        public MyceliumSlopeBlock() : base(ItemId.Mycelium, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.Mycelium, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
