/*
 * Defines the SlopeObsidian block, passing Obsidian to the base constructor; unless test mode is
 * on, initialization maps the obsidian tile to SlopeSpecial ahead of base.Initialize.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class ObsidianSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeObsidian;

        public ObsidianSlopeBlock() : base(ItemId.Obsidian, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.Obsidian, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
