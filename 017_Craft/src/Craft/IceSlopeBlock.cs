/*
 * Defines the SlopeIce block, passing Ice to the base constructor and, unless test mode is on,
 * mapping the ice tile to SlopeSpecial at initialization.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class IceSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeIce;

        public IceSlopeBlock() : base(ItemId.Ice, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.Ice, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
