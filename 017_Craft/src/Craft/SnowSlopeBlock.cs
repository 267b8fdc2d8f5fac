/*
 * SpecialSlopeBlock is the base for slope items stored under the single SlopeSpecial id. ToTCraft
 * and ConvertItemToBlockValue turn the item's own type into a shared decor id through Helper, and
 * GetType and ConvertBlockValueToItem turn it back. Drops come from DropSet using the type and
 * orientation. The snow and soul sand slopes each map one tile to SlopeSpecial and keep the
 * default start color type.
 */
using System.Collections.Generic;

using Core.Graphics;
using Core;

namespace Craft
{
    class SnowSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeSnow;

        public SnowSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Snow) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
                TileMap.SetTileMap(Craft.TileMap.TileIds.SnowBlock, WELDAZO.CraftLib.ItemId.SlopeSpecial);
            base.Initialize();
        }
    }

    class SoulSandSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeSoulSand;

        public SoulSandSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Soul_Sand_Block) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
                TileMap.SetTileMap(Craft.TileMap.TileIds.SoulSand, WELDAZO.CraftLib.ItemId.SlopeSpecial);
            base.Initialize();
        }
    }

    abstract class SpecialSlopeBlock : SlopeBlock
    {
        protected SpecialSlopeBlock(WELDAZO.CraftLib.ItemId parentItemId, int start_color_type = 0x7fffffff) : base(parentItemId, start_color_type) { }

        /// <summary>
        /// The item id written is always SlopeSpecial, whichever slope class this is, and the decor
        /// id is the shared one built from ItemId and the local type.
        /// </summary>
        public override unsafe void ToTCraft(int v, WELDAZO.TCraft.Blocks.BlockData* bdata)
        {
            int data = Terrain.ExtractData(v);
            bdata->ItemId = WELDAZO.CraftLib.ItemId.SlopeSpecial;
            bdata->DecorId = (byte)XCraft.Craft.Helpers.Helper.GetUnityDecorIDFromXCraftSlope(ItemId, GetType(data));
            bdata->AdditionalData = (byte)GetVariant(data);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override unsafe void GetDropValues(int oldValue, ComponentPlayer componentPlayer, List<BlockDropValue> dropValues)
        {
            WELDAZO.TCraft.Blocks.BlockData data = new WELDAZO.TCraft.Blocks.BlockData(0, 0);
            // The conversion here only supplies AdditionalData, the orientation, for the drop
            // lookup.
            this.ToTCraft(oldValue, &data);
           
            byte decorId = (byte)GetType(Terrain.ExtractData(oldValue));
            var items = XCraft.Craft.Items.DropSet.GetInstance.GetDrop(ItemId,
                decorId, true, SilkTouch,
                componentPlayer, data.AdditionalData);

            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] == null) continue;
                BlockDropValue item = new BlockDropValue { Item = items[i], Count = items[i].StackCount };
                dropValues.Add(item);
            }
        }

        public override int GetHiddenSlotContent(XCraft.Craft.Items.Item item)
        {
            // Only SlopeDirt items get 33; every other item gets -1, and unlike SlopeBlock this
            // never reads ParentBlock.
            if (item.ItemId == WELDAZO.CraftLib.ItemId.SlopeDirt)
                return 33;
            return -1;
        }

        public override int ConvertItemToBlockValue(XCraft.Craft.Items.Item item)
        {
            int id = SpecialSlopeBlockFromTCraft.IndexBlock;
            byte numBlock = (byte)XCraft.Craft.Helpers.Helper.GetUnityDecorIDFromXCraftSlope(ItemId, item.DecorId);
            // The value uses id 225 with the shared decor id in the type bits and variant 0;
            // GetPlacementValue sets the orientation when the block is placed.
            return Terrain.MakeBlockValue(id, 0, SetType(numBlock) | SetVariant(0, 0));
        }

        public override XCraft.Craft.Items.Item ConvertBlockValueToItem(int value)
        {
            int data = Terrain.ExtractData(value);
            int decorId = GetDecorIdInData(data);
            // decorId is converted in place to the local type, and the returned item id selects
            // the owning slope item.
            var dataConverted = XCraft.Craft.Helpers.Helper.GetXCraftSlopeFromUnityDecorID(ref decorId);
            return XCraft.Craft.Items.ItemSet.GetItemClone(dataConverted, (byte)decorId);
        }

        public override int GetType(int data)
        {
            // Blocks store the shared decor id, so this maps it back to the local type that
            // indexes the mesh arrays.
            int decorId = GetDecorIdInData(data);
            XCraft.Craft.Helpers.Helper.GetXCraftSlopeFromUnityDecorID(ref decorId);
            return decorId;
        }
    }
}
