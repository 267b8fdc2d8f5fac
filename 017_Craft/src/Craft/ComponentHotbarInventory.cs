/*
 * Keeps hotbar slots that hold backpack ids instead of items, and resolves each slot to an item
 * through the entity's ComponentInventory when it is read. Load, OnEntityAdded and Save move the
 * ids to and from saved values, converting older saves. Private helpers get, set and clear one
 * slot; -1 as an index means the active slot, and -1 as a value means empty. The public methods
 * combine these helpers to move, swap or drop ids, and writes to the active slot raise
 * OnContentChanged.
 */
using Core;
using CoreEntity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TemplatesDatabase;
using XCraft.Craft.Items;

namespace Craft
{
    public class ComponentHotbarInventory : ComponentInventoryBase
    {
        public ComponentInventory ComponentInventory { get; private set; }

        /// <summary>
        /// Means empty as a slot value, the active slot as an index default, and not found,
        /// matching what Array.IndexOf returns.
        /// </summary>
        private const int EmptyId = -1;

        private int[] _backPackIds;

        private int _activeSlotIndex = -1;

        public override int ActiveSlotIndex
        {
            get { return _activeSlotIndex; }
            set
            {
                // Values outside 0 to 8 are ignored and the previous index stays; setting 9 while
                // at 3 leaves 3.
                if (value >= 0 && value < 9)
                {
                    _activeSlotIndex = value;
                }
            }
        }

        public Item HotbarSelected => this[ActiveSlotIndex];

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            // Sized before LoadHotBarData, which writes indexes 0 to 8 and so needs
            // StoreSlotsCount of at least 9.
            _backPackIds = new int[StoreSlotsCount];
            ComponentInventory = Entity.FindComponent<ComponentInventory>();
            LoadHotBarData(valuesDictionary);
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("ActiveSlotIndex", ActiveSlotIndex);
            var backPackIdValues = new ValuesDictionary();
            valuesDictionary.SetValue("BackPackId", backPackIdValues);
            for (int i = 0; i < _backPackIds.Length; i++)
            {
                backPackIdValues.SetValue("ConcreteSlot" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), _backPackIds[i]);
            }
        }

        public override void OnEntityAdded()
        {
            base.OnEntityAdded();

            // Older saves keep these values in the inventory's dictionary with another numbering,
            // so they are reread and converted.
            if (ComponentInventory.IsOldSave)
            {
                LoadHotBarData(ComponentInventory.ValuesDictionary);
                for (int i = 0; i < _backPackIds.Length; i++)
                {
                    // 0 becomes empty (-1) and any other value drops by 9, so 12 becomes 3.
                    _backPackIds[i] = _backPackIds[i] == 0 ? -1 : _backPackIds[i] - 9;
                }
            }
        }

        private void LoadHotBarData(ValuesDictionary valuesDictionary)
        {
            var backPackIdValues = valuesDictionary.GetValue<ValuesDictionary>("BackPackId", null);
            for (int i = 0; i < 9; i++)
            {
                // A missing BackPackId dictionary or a missing key leaves the slot at -1.
                _backPackIds[i] = backPackIdValues?.GetValue("ConcreteSlot" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), EmptyId) ?? EmptyId;
            }
            ActiveSlotIndex = valuesDictionary.GetValue<int>("ActiveSlotIndex", 0);
        }

        private int GetBackPackId(int indexHotBar = EmptyId)
        {
            // After ValidateIndexHotBar, -1 has become the active slot; out-of-range indexes read
            // as empty.
            if (ValidateIndexHotBar(ref indexHotBar))
            {
                return _backPackIds[indexHotBar];
            }

            return -1;
        }

        private void SetBackPackId(int backPackId, int indexHotBar = EmptyId)
        {
            if (ValidateIndexHotBar(ref indexHotBar))
            {
                _backPackIds[indexHotBar] = backPackId;
            }
            // indexHotBar was rewritten by reference, so a default call always counts as the
            // active slot and notifies.
            if (indexHotBar == ActiveSlotIndex)
            {
                OnContentChanged();
            }
        }

        private void RemoveBackPackId(int indexHotBar = EmptyId)
        {
            if (ValidateIndexHotBar(ref indexHotBar))
            {
                _backPackIds[indexHotBar] = -1;
            }
            if (indexHotBar == ActiveSlotIndex)
            {
                OnContentChanged();
            }
        }

        private int GetIndexOfBackPackId(Item item)
        {
            if (item != null)
            {
                return Array.IndexOf(_backPackIds, item.BackpackId);
            }

            return EmptyId;
        }

        /// <summary>
        /// Merges the incoming stack into matching inventory stacks, then points the active slot at
        /// the stack that received it.
        /// </summary>
        private void AddItemFromCreativePanelToBackPack(Item item)
        {
            foreach (var it in ComponentInventory)
            {
                if (it.IsSameItem(item))
                {
                    // Moves only what fits: a stack at 60 of 64 takes 4 of an incoming 10, leaving
                    // 6 for the next match.
                    int spaceAvailable = it.MaxStackCount - it.StackCount;
                    int amountMoved = Core.MathUtils.Min(spaceAvailable, item.StackCount);
                    it.StackCount += amountMoved;
                    item.StackCount = Core.MathUtils.Clamp(item.StackCount - amountMoved, 0, item.MaxStackCount);
                    if (item.StackCount <= 0)
                    {
                        SetBackPackId(it.BackpackId, EmptyId);
                        return;
                    }
                }
            }
            // The remainder is added as its own entry, and item.BackpackId is read after AddItem.
            ComponentInventory.AddItem(item);
            SetBackPackId(item.BackpackId, EmptyId);
        }

        private bool ValidateIndexHotBar(ref int indexHotBar)
        {
            indexHotBar = indexHotBar == EmptyId ? ActiveSlotIndex : indexHotBar;
            return indexHotBar >= 0 && indexHotBar < StoreSlotsCount;
        }

        private Item GetExistingItem(Item item)
        {
            if (item == null)
            {
                return null;
            }
            else
            {
                return this.FirstOrDefault(it => it != null && it.IsSameItem(item));
            }
        }

        public override IEnumerator<Item> GetEnumerator()
        {
            for (int i = 0; i < _backPackIds.Length; i++)
            {
                var item = this[i];
                if (item != null)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Maps slot to backpack id to inventory slot via GetItemIndexSlot; -1 as the slot reads
        /// the active one.
        /// </summary>
        public override Item this[int indexSlot] => ComponentInventory[ComponentInventory.GetItemIndexSlot(GetBackPackId(indexSlot))];


        public void RemoveItem(Item item)
        {
            int indexHotBar = GetIndexOfBackPackId(item);
            if (indexHotBar != EmptyId)
            {
                RemoveBackPackId(indexHotBar);
            }
            // In multiplayer the other ids are left alone; only single player renumbers them.
            if (GameManager.WorldInfo.WorldSettings.IsMultiplayer)
            {
                return;
            }
            // Ids above the removed one drop by 1: with 4 removed, 7 becomes 6 while 2 and -1
            // stay.
            for (int i = 0; i < _backPackIds.Length; i++)
            {
                if (_backPackIds[i] > item.BackpackId)
                {
                    _backPackIds[i]--;
                }
            }
        }

        public void AddItem(Item item)
        {
            if (item != null)
            {
                int index = Array.IndexOf(_backPackIds, EmptyId);
                if (index != EmptyId)
                {
                    SetBackPackId(item.BackpackId, index);
                }
            }
        }

        public void MoveItemFromCreativePanel(Item item)
        {
            if (item != null)
            {
                int selectedBackPackId = GetBackPackId();
                if (selectedBackPackId == EmptyId)
                {
                    // An empty active slot is only filled while the inventory has a free slot;
                    // otherwise nothing happens.
                    if (ComponentInventory.Count < ComponentInventory.StoreSlotsCount)
                    {
                        Item existingItem = GetExistingItem(item);
                        if (existingItem != null)
                        {
                            // Moves the matching hotbar entry into the active slot and clears its
                            // old slot.
                            RemoveBackPackId(GetIndexOfBackPackId(existingItem));
                            SetBackPackId(existingItem.BackpackId);
                        }
                        else
                        {
                            AddItemFromCreativePanelToBackPack(item);
                        }
                    }
                }
                else
                {
                    Item existingItem = GetExistingItem(item);
                    if (existingItem != null)
                    {
                        int indexHotBarItem = GetIndexOfBackPackId(existingItem);
                        // Swap: the active slot takes the other slot's id, then the other slot
                        // takes the id read before.
                        SetBackPackId(GetBackPackId(indexHotBarItem));
                        SetBackPackId(selectedBackPackId, indexHotBarItem);
                    }
                    else
                    {
                        // The active slot's whole stack leaves the inventory, or the slot is
                        // cleared when its id resolves to no item, before the new item is merged
                        // in.
                        if (HotbarSelected != null)
                        {
                            ComponentInventory.RemoveItem(HotbarSelected, HotbarSelected.StackCount);
                        }
                        else
                        {
                            RemoveBackPackId();
                        }
                        AddItemFromCreativePanelToBackPack(item);
                    }
                }
            }
        }

        /// <summary>
        /// Null clears the active slot; an item not on the hotbar replaces the active id; one
        /// already there moves into an empty active slot or swaps with an occupied one.
        /// </summary>
        public void MoveItemFromBackPack(Item item)
        {
            if (item != null)
            {
                int indexHotBar = GetIndexOfBackPackId(item);
                if (indexHotBar == EmptyId)
                {
                    SetBackPackId(item.BackpackId);
                }
                else
                {
                    int selectedBackPackId = GetBackPackId();
                    if (selectedBackPackId == EmptyId)
                    {
                        RemoveBackPackId(indexHotBar);
                        SetBackPackId(item.BackpackId);
                    }
                    else
                    {
                        SetBackPackId(GetBackPackId(indexHotBar));
                        SetBackPackId(selectedBackPackId, indexHotBar);
                    }
                }
            }
            else
            {
                RemoveBackPackId();
            }
        }

        public void AddCreatedFurniture(Item item)
        {
            int index = Array.IndexOf(_backPackIds, EmptyId);
            if (index == EmptyId)
            {
                // With no empty slot, slot 8 is used, or 7 when 8 is active, so the active slot is
                // never replaced.
                int lastHotBarIndex = 8;
                index = ActiveSlotIndex == lastHotBarIndex ? lastHotBarIndex - 1 : lastHotBarIndex;
            }
            Item itemToRemove = this[index];
            if (itemToRemove != null)
            {
                ComponentInventory.RemoveItem(itemToRemove, itemToRemove.MaxStackCount);
            }
            // At a count of 36 the last inventory item is also removed before the new one goes in.
            if (ComponentInventory.Count == 36)
            {
                var lastSlotLookItem = ComponentInventory.Last();
                ComponentInventory.RemoveItem(lastSlotLookItem, lastSlotLookItem.MaxStackCount);
            }
            // The clone, filled to MaxStackCount, is what gets added and assigned.
            item = item.Clone();
            item.StackCount = item.MaxStackCount;
            ComponentInventory.AddItem(item);
            SetBackPackId(item.BackpackId, index);
            // Sets the inventory component's ActiveSlotIndex, not this hotbar's.
            ComponentInventory.ActiveSlotIndex = index;
        }
    }
}
