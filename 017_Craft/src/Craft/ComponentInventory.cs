using CoreEntity;
using TemplatesDatabase;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The player's backpack. Its items take slot ids from 0 up; the hotbar refers to them by id.
    /// In a single-player world the ids close up when a stack leaves, as the hotbar's do.
    /// </summary>
    public class ComponentInventory : ComponentBackpackInventoryBase
    {
        public ComponentHotbarInventory HotBar { get; private set; }

        /// <summary>
        /// Saves of older versions keep the hotbar in the backpack's own dictionary.
        /// </summary>
        public bool IsOldSave { get; private set; }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            HotBar = Entity.FindComponent<ComponentHotbarInventory>();
            IsOldSave = valuesDictionary.ContainsKey("BackPackId");
        }

        /// <summary>
        /// The index in Items of the stack with this slot id; -1 if there is none.
        /// </summary>
        public int GetItemIndexSlot(int backpackId)
        {
            return Items.FindIndex(item => item.BackpackId == backpackId);
        }

        /// <summary>
        /// Removes count of this very stack. Returns the count that could not be removed.
        /// </summary>
        public int RemoveItem(Item item, int count)
        {
            return RemoveItem(item, count, true);
        }

        /// <summary>
        /// Uses the item in the active hotbar slot: one that wears out takes damage uses (one by
        /// default) and is gone when it breaks; any other is used up one at a time. decorItem, if
        /// given, is what is left in hand (an empty bucket or bottle).
        /// </summary>
        public void UseActiveItem(ItemAction action = ItemAction.None, int damage = -1, Item decorItem = null)
        {
            Item item = HotBar?.HotbarSelected;
            if (item == null)
                return;

            if (item.ItemProperties.MaxDurability > 0f)
            {
                if (!item.Use(action, damage < 0 ? 1 : damage))
                    RemoveItem(item, item.StackCount);
            }
            else
            {
                RemoveItem(item, 1);
            }

            if (decorItem != null)
                AddItem(decorItem, -1, true, true);
        }

        /// <summary>
        /// Takes an item of the creative panel into the backpack, in the active hotbar slot.
        /// </summary>
        public void SelectItemInCreativeBackpack(Item item)
        {
            HotBar?.MoveItemFromCreativePanel(item);
        }

        /// <summary>
        /// Puts a backpack item in the active hotbar slot (swapped with it when on the hotbar already).
        /// </summary>
        public void MoveItemsBackPackToHotBar(Item item)
        {
            HotBar?.MoveItemFromBackPack(item);
        }

        public override void RemoveFromHotBar(Item it)
        {
            HotBar?.RemoveItem(it);
        }

        protected override void AddToHotbar(Item item)
        {
            HotBar?.AddItem(item);
        }

        protected override void UpdateItemsAfterRemoving(Item item)
        {
            if (GameManager.WorldInfo?.WorldSettings.IsMultiplayer == true)
                return;

            foreach (var it in Items)
            {
                if (it.BackpackId > item.BackpackId)
                    it.BackpackId--;
            }
        }
    }
}
