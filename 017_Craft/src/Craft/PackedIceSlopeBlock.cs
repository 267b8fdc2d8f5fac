/*
 * Defines the SlopePackedIce block, passing Packed_Ice to the base constructor; unless test mode
 * is on, initialization maps the packed ice tile to SlopeSpecial before base.Initialize runs.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class PackedIceSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopePackedIce;

        public PackedIceSlopeBlock() : base(ItemId.Packed_Ice, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.PackedIce, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
