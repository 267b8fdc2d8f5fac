/*
 * Builds a creative-mode item catalogue at load time. Every non-null item from each inventory
 * category except the last is appended to the inherited Items list. Its running position is
 * recorded in that category's index list, in a name list used for lookup, and in
 * HiddenSlotsContent when its block reports hidden slot content. Save writes nothing, so the
 * catalogue is rebuilt from ItemSet on each Load.
 */
using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels.FindItem;

namespace Craft
{
    public class ComponentCreativeInventory : ComponentInventoryBase
    {
        private List<DataItemName> m_allItemsName;
        private List<int>[] m_creativePanelCategoriesIndex;

        public int CategoryIndex { get; set; }

        public IEnumerable<DataItemName> AllItemsName => m_allItemsName;
        public IReadOnlyList<List<int>> CreativePanelCategoriesIndex => m_creativePanelCategoriesIndex;

        public override void Save(TemplatesDatabase.ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            // Six slots: the int value of each category visited in InitItemsData must stay below
            // 6, or the store into this array throws.
            m_creativePanelCategoriesIndex = new List<int>[6];
            m_allItemsName = new List<DataItemName>();
            HiddenSlotsContent = new Dictionary<int, HiddenSlotContent>();
            InitItemsData();
        }

        private void InitItemsData()
        {
            // Index runs across all categories, so it matches an item's position in Items only
            // when Items starts empty. For example, 3 items in the first category and 2 in the
            // second give [0,1,2] and [3,4]. Null items are skipped without using an index.
            int index = 0;
            foreach (var categoryType in System.Enum.GetValues(typeof(Block.CategoryInventoryType))
                .Cast<Block.CategoryInventoryType>().SkipLast(1))
            {
                m_creativePanelCategoriesIndex[(int) categoryType] = new List<int>();
                var itemsData = ItemSet.GetItemsData(categoryType);
                if (itemsData != null)
                {
                    foreach (var item in itemsData)
                    {
                        if (item != null)
                        {
                            m_creativePanelCategoriesIndex[(int) categoryType].Add(index);
                            Items.Add(item);
                            FillItemName(item, index);
                            FillHiddenItem(item, index);
                            index++;
                        }
                    }
                }
            }
        }

        private void FillItemName(Item creativeItem, int indexItem)
        {
            var name = creativeItem.GetDescription();
            // Items with an empty description get no name entry, so this list can be shorter than
            // Items; IndexSlot links each entry back to its slot.
            if (!string.IsNullOrEmpty(name))
            {
                var item = new DataItemName
                {
                    ItemName = name,
                    IndexSlot = indexItem
                };
                m_allItemsName.Add(item);
            }
        }
        private void FillHiddenItem(Item creativeItem, int indexItem)
        {
            var quantity = BlocksManager.Blocks[(short) creativeItem.ItemId].GetHiddenSlotContent(creativeItem);
            // A value of -1 means the block has no hidden content; an index already present keeps
            // its first entry.
            if (quantity != -1 && !HiddenSlotsContent.ContainsKey(indexItem))
                HiddenSlotsContent.Add(indexItem, new HiddenSlotContent {IsCkliked = false, Quantity = quantity});
        }

        /// <summary>
        /// Creative items are not consumed, so removal leaves the catalogue unchanged.
        /// </summary>
        protected override void UpdateItemsAfterRemoving(Item item)
        {
        }
    }
}
