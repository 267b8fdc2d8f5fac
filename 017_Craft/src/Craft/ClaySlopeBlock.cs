/*
 * Defines the SlopeClay block, passing Clay_Block to the base constructor and mapping the clay
 * block tile at initialization.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    class ClaySlopeBlock : SpecialSlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeClay;

        public ClaySlopeBlock() : base(ItemId.Clay_Block, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            if (!Core.XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(TileMap.TileIds.ClayBlock, ItemId.SlopeSpecial);
            }
            base.Initialize();
        }

        /// <summary>
        /// Ignores the item argument and always asks GetSlopeName for Clay with 0, passing cloneId
        /// and the fallback flag through.
        /// </summary>
        public override string GetDescription(Item item, CloneId cloneId = CloneId.Undefined, bool useEnglishFallback = false) =>
            GetSlopeName(ItemId.Clay, 0, cloneId, useEnglishFallback);
    }
}
