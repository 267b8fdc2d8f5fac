/*
 * Defines the SlopeMossStone block, passing Moss_Stone to the base constructor and mapping the
 * moss stone tile to SlopeSpecial at initialization.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class MossStoneSlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeMossStone;

        public MossStoneSlopeBlock() : base(ItemId.Moss_Stone, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            // Mapping happens before base.Initialize and is skipped when TestModeEnable is set.
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.MossStone, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }
    }
}
