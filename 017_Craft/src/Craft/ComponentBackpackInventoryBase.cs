/*
 * Keeps a slot-indexed list of item stacks and raises ItemAdded or ItemRemoved for each change,
 * passing the count moved and a network flag. AddItem first tops up matching partial stacks, then
 * places any remainder in a given slot or in the lowest free BackpackId. RemoveItem drains
 * matching stacks in list order through Remove. MoveItems and AcquireItems are built on these two:
 * a transfer asks the receiver how much it can hold, removes that amount from the source and adds
 * a clone to the receiver. The hotbar hooks are empty here and are left to subclasses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Core;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft;
using XCraft.Craft.Game.GameLogic.Quests;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using XCraft.Craft.Inventory;
using XCraft.Craft.Items;

namespace Craft
{
    public abstract class ComponentBackpackInventoryBase : ComponentInventoryBase
    {
        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            // Caches the entity's quest component before handing the rest of loading to the base
            // class.
            _сomponentQuests = Entity.FindComponent<ComponentQuests>();
            base.Load(valuesDictionary, idToEntityMap);
        }

        /// <summary>
        /// Each item goes through AddItem with no slot preference and no hotbar placement, so items
        /// merge into existing stacks where they can. A remainder that finds no free slot is
        /// neither dropped nor reported.
        /// </summary>
        public virtual void FillUp(IEnumerable<Item> items)
        {
            foreach (var item in items)
            {
                AddItem(item, -1, false);
            }
        }

        /// <summary>
        /// Sums StackCount over every entry with the given ItemId. With considerDecor, an entry
        /// must also match decorId and the potion level. Example: 5 level-1 and 3 level-2 potions
        /// with the same id and decor count 8 without the checks, but 5 when level 1 is asked for.
        /// </summary>
        public int GetItemCount(ItemId itemId, byte decorId, bool considerDecor, int potionLevel = 0)
        {
            int result = 0;
            foreach (Item item in Items)
            {
                if (considerDecor)
                {
                    if (item.ItemId == itemId && item.DecorId == decorId && item.ItemProperties.Potion.Lvl == potionLevel)
                    {
                        result += item.StackCount;
                    }
                }
                else if (item.ItemId == itemId)
                {
                    result += item.StackCount;
                }
            }

            return result;
        }

        /// <summary>
        /// Totals the stacks that match both the ItemId and the DecorId of the given item, ignoring
        /// potion level and name; a null item counts as 0. MoveItems uses this to check that the
        /// source holds enough.
        /// </summary>
        public int ItemAvailableStack(Item it)
        {
            if (it == null)
            {
                return 0;
            }

            int result = 0;
            foreach (Item item in Items)
            {
                if (item.ItemId == it.ItemId && item.DecorId == it.DecorId)
                {
                    result += item.StackCount;
                }
            }

            return result;
        }

        public int ItemAvailableStack(SortedItem sortedItem, bool considerDecor = true)
        {
            if (sortedItem == null)
            {
                return 0;
            }

            return GetItemCount(sortedItem.ItemId, sortedItem.DecorId, considerDecor, sortedItem.PotionLevel);
        }

        /// <summary>
        /// Walks Items by index and drains every entry with the same ItemId that also passes the
        /// decor and slot filters, until count reaches 0. It returns the amount not removed, so 0
        /// means full success. Example: stacks of 10 then 5, asked for 12: the 10-stack is removed
        /// (count 2, index stepped back), the 5-stack drops to 3, and 0 is returned.
        /// </summary>
        public virtual int RemoveItem(Item item, int count, bool considerBackpackId, bool considerDecorId = true, bool sendToNetwork = true)
        {
            int rCount = count;
            for (int i = 0; i < Items.Count; i++)
            {
                Item it = Items[i];
                if (it.ItemId == item.ItemId)
                {
                    if (considerDecorId && it.DecorId != item.DecorId || considerBackpackId && it.BackpackId != item.BackpackId)
                        continue;

                    // An entry that matches by id, decor and slot but that IsSameItem rejects is
                    // only logged; the stack is drained anyway.
                    if (!it.IsSameItem(item))
                    {
                        Logger.LogInformation("Possible error : removing {0} from {1}", item.ToString(), it);
                    }

                    Remove(it, ref count, ref i);
                }

                // This is checked after every entry, matching or not, so a request of 0 returns on
                // the first entry. On success the event reports the full requested count.
                if (count == 0)
                {
                    ItemRemoved?.Invoke(item, rCount, sendToNetwork);
                    return count;
                }
            }

            // Reached only when the matching stacks ran out: the event reports what was actually
            // taken, and the shortfall is returned.
            int removedCount = rCount - count;
            ItemRemoved?.Invoke(item, removedCount, sendToNetwork);

            return count;
        }


        /// <summary>
        /// Works in two passes. First it tops up partial stacks that IsSameItem accepts, limited to
        /// backpackId when one is given; then whatever is left becomes a new entry. The caller's
        /// own item object is what gets stored, and its StackCount shrinks as the first pass moves
        /// units out of it. Example with MaxStackCount 64: a stack of 60 plus 10 incoming fills to
        /// 64, and the incoming item drops to 6 and takes a free slot.
        /// </summary>
        public virtual AddItemResult AddItem(Item item, int backpackId = -1, bool addToHotbar = true, bool dropOnNotEnoughPlace = false, bool sendToNetwork = true)
        {
            bool changeInBackpack = false;
            foreach (Item it in Items)
            {
                if (it.IsSameItem(item))
                {
                    if ((backpackId == -1) || (it.BackpackId == backpackId))
                    {
                        // Named items merge only with stacks of the same name; null and empty
                        // names count as equal.
                        if ((it.ItemName == item.ItemName) || string.IsNullOrEmpty(it.ItemName) && string.IsNullOrEmpty(item.ItemName))
                        {
                            if (it.StackCount < it.MaxStackCount)
                            {
                                int rest = it.MaxStackCount - it.StackCount;
                                if (rest >= item.StackCount)
                                {
                                    it.StackCount += item.StackCount;
                                    RaiseItemAdded(it, item.StackCount, sendToNetwork);
                                    return new AddItemResult(true);
                                }

                                // Partial fill: the stack reaches its maximum and the loop goes
                                // on, so later stacks can take the rest.
                                it.StackCount += rest;
                                ItemAdded?.Invoke(it, rest, sendToNetwork);
                                item.StackCount -= rest;
                                changeInBackpack = true;
                            }
                        }
                    }
                }
            }

            if (item.StackCount > 0)
            {
                // -1 means any slot; GetFreeId in turn returns -1 when every slot is taken.
                int id = backpackId;
                if (id == -1)
                    id = GetFreeId();

                if (id >= 0)
                {
                    item.BackpackId = id;
                    Items.Add(item);

                    if (addToHotbar)
                        AddToHotbar(item);

                    RaiseItemAdded(item, item.StackCount, sendToNetwork);
                    return new AddItemResult(true);
                }
                else if (dropOnNotEnoughPlace)
                {
                    // With no room left, the leftover is thrown near the main player. It is not
                    // added, and the result still reports it as remaining.
                    GameManager.Project.MainPlayer?.ThrowItems?.ThrowItemToWorldLikePickable(item, 12, 1.5f, ThrowItemType.DropNearPlayer);
                }
            }

            // The flag is true if any unit went into an existing stack; the second value is the
            // count left over, which AcquireItems reads as Remain.
            return new AddItemResult(changeInBackpack, item.StackCount);
        }

        private void RaiseItemAdded(Item item, int addedCount, bool sendToNetwork)
        {
            ItemAdded?.Invoke(item, addedCount, sendToNetwork);
        }

        public event Action<Item, int, bool> ItemAdded;
        public event Action<Item, int, bool> ItemRemoved;

        /// <summary>
        /// Does nothing when this inventory holds fewer than count units with the item's id and
        /// decor. Otherwise the move is capped by the receiver's room: with count 10 and room for
        /// 4, 4 units move; with no room, SwapItem returns at once.
        /// </summary>
        public void MoveItems(Item item, ComponentBackpackInventoryBase receiver, int count = 1)
        {
            if (ItemAvailableStack(item) < count)
                return;

            int c = receiver.CanSwapCount(item);
            SwapItem(item, this, receiver, c >= count ? count : c);
        }

        /// <summary>
        /// Estimates how many units the inventory could take. Each empty slot (StoreSlotsCount
        /// minus Count) holds a full MaxStackCount, and each partial stack matching id, decor,
        /// name, potion type and level adds its gap. Example: 2 free slots, max 64 and one matching
        /// stack of 50 give 128 + 14 = 142, so a stack of 20 returns 20 and a stack of 200 returns
        /// 142.
        /// </summary>
        public int CanSwapCount(Item item)
        {
            int freeSlots = StoreSlotsCount - Count;

            int additionalCount = freeSlots * item.MaxStackCount;

            foreach (var i in this)
            {
                if (i.ItemId == item.ItemId && i.DecorId == item.DecorId && i.ItemName == item.ItemName
                    && i.ItemProperties.Potion.PotionType == item.ItemProperties.Potion.PotionType
                    && i.ItemProperties.Potion.Lvl == item.ItemProperties.Potion.Lvl
                    && i.StackCount < i.MaxStackCount)
                {
                    additionalCount += i.MaxStackCount - i.StackCount;
                }
            }

            // The zero branch only matters when item.StackCount is also 0; every other case
            // returns the smaller of the capacity and the StackCount.
            if (additionalCount < item.StackCount)
                return additionalCount;
            else if (additionalCount == 0)
            {
                return 0;
            }
            else
            {
                return item.StackCount;
            }
        }

        /// <summary>
        /// Adds count units of a clone, so the passed item keeps its own stack. It uses AddItem's
        /// defaults (any slot, hotbar on, no dropping) and returns how many units did not fit.
        /// </summary>
        public int AcquireItems(Item item, int count)
        {
            Item planeItem = item.Clone();
            planeItem.StackCount = count;
            AddItemResult result = AddItem(planeItem);
            return result.Remain;
        }

        public virtual void RemoveFromHotBar(Item it) { }

        protected virtual void AddToHotbar(Item item)
        {
        }

        protected override void OnContentChanged()
        {
            base.OnContentChanged();
            // After the base handling, the redstone observers at this inventory's world position
            // are notified of the content change.
            WELDAZO.TCraft.Redstone.RedstoneObserver.NotifyObservers(base.WorldPos, base.SubsystemTerrain, base.SubsystemRedstone);
        }

        private void SwapItem(Item item, ComponentBackpackInventoryBase source, ComponentBackpackInventoryBase receiver, int count = 1)
        {
            if (count == 0)
                return;

            // The clone is made before RemoveItem, which may shrink or detach the very stack that
            // was passed in; the clone's count is then set to exactly count.
            Item planeItem = item.Clone();

            // Removal matches slot and decor exactly. Its return value is not checked, so the
            // receiver is offered count units either way.
            source.RemoveItem(item, count, true, true, true);
            planeItem.StackCount = count;

            receiver.AddItem(planeItem, -1, true, false, true);
        }

        /// <summary>
        /// Returns the lowest slot index in 0..StoreSlotsCount-1 that no entry's BackpackId uses,
        /// or -1 when all are used. Example: with 4 slots and entries in slots 0 and 2, the list
        /// 0,1,2,3 shrinks to 1,3 and 1 is returned. An empty inventory returns 0 at once.
        /// </summary>
        private int GetFreeId()
        {
            if (Items.Count == 0)
                return 0;

            List<int> freeIds = new List<int>(StoreSlotsCount);
            for (int i = 0; i < StoreSlotsCount; i++)
                freeIds.Add(i);

            foreach (Item item in Items)
            {
                freeIds.Remove(item.BackpackId);
            }

            if (freeIds.Count > 0)
                return freeIds[0];

            return -1;
        }

        /// <summary>
        /// Takes up to count units from one entry and lowers count by the amount taken. An entry no
        /// larger than the remaining count goes through UpdateItemsAfterRemoving and is then
        /// removed from Items and the hotbar; a larger entry is only reduced.
        /// </summary>
        private void Remove(Item it, ref int count, ref int i)
        {
            if (it.StackCount == count)
            {
                UpdateItemsAfterRemoving(it);

                Items.Remove(it);
                count = 0;
                RemoveFromHotBar(it);
                return;
            }

            if (it.StackCount > count)
            {
                it.StackCount -= count;
                count = 0;
                return;
            }

            if (it.StackCount < count)
            {
                UpdateItemsAfterRemoving(it);
                count -= it.StackCount;

                Items.Remove(it);
                RemoveFromHotBar(it);
                // Steps the loop index back because removing the entry shifts the next one into
                // this index; without it, RemoveItem would skip that entry.
                i--;
                return;
            }
        }

        public void ClearInventory(bool sendToNetwork = true)
        {
            // Iterates over a copy because RemoveItem removes entries from Items; each entry is
            // removed by its own slot and full stack.
            Item[] items = Items.ToArray();

            foreach (Item item in items)
            {
                if (item != null)
                    RemoveItem(item, item.StackCount, true, sendToNetwork: sendToNetwork);
            }
        }

        private static readonly IXCraftLogger Logger = LoggerFactory.GetLogger<ComponentBackpackInventoryBase>("Craft");
        private ComponentQuests _сomponentQuests;
    }
}
