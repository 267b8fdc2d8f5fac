/*
 * Keeps a furniture-only inventory whose Items list is rebuilt after every load, add and remove.
 * Each item is matched to a furniture design by ItemId and DecorId. The designs are grouped by
 * bundle token, the groups are ordered by their bundle's creation time, and the items are re-added
 * with BackpackId set to their new index. Groups that have a token are also recorded in
 * HiddenSlotsContent under the index of their first item. Removals are mirrored into the entity's
 * ComponentInventory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;

namespace Craft
{
    public class ComponentFurnitureInventory : ComponentInventoryBase
    {
        private ComponentInventory _componentInventory;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            _componentInventory = Entity.FindComponent<ComponentInventory>(true);
            base.Load(valuesDictionary, idToEntityMap);
            SortAndFindHiddenCutomItems();
        }

        /// <summary>
        /// Throws when the list is already at StoreSlotsCount; the returned BackpackId is the index
        /// the item got in the rebuild.
        /// </summary>
        public int AddItem(Item item)
        {
            var num = Items.Count;
            if (num >= StoreSlotsCount)
                throw new ApplicationException("Furniture inventory already has 256 items.");

            Items.Add(item);
            SortAndFindHiddenCutomItems();
            return item.BackpackId;
        }

        public void AddItemsPack(IEnumerable<Item> itemsToAdd)
        {
            // The whole pack is ignored when the total would exceed StoreSlotsCount, while
            // reaching it exactly is allowed.
            var num = Items.Count + itemsToAdd.Count();
            if (num > StoreSlotsCount) return;

            Items.AddRange(itemsToAdd);
            SortAndFindHiddenCutomItems();
        }

        public int? GetMaxHiddenSlot()
        {
            // Highest starting index of a bundle group, or null when there are none.
            return HiddenSlotsContent is { Count: > 0 } ? HiddenSlotsContent.Keys.Max() : null;
        }

        public void RemoveItemsPack(IEnumerable<Item> itemsToRemove)
        {
            if (itemsToRemove == null || itemsToRemove.Count() == 0)
                return;

            foreach (var item in itemsToRemove)
            {
                // Matched by DecorId only; each requested item removes at most one entry, which is
                // also removed from ComponentInventory with an int.MaxValue count.
                var furnitureItem = Items.FirstOrDefault(it => it?.DecorId == item.DecorId);
                if (furnitureItem != null)
                {
                    Items.Remove(furnitureItem);
                    _componentInventory.RemoveItem(furnitureItem, int.MaxValue);
                }
            }

            // One rebuild after all removals.
            SortAndFindHiddenCutomItems();
        }

        public void RemoveItem(Item item)
        {
            if (item == null) return;

            var furnitureItem = Items.FirstOrDefault(it => it?.DecorId == item.DecorId);
            if (furnitureItem != null)
            {
                Items.Remove(furnitureItem);
                _componentInventory.RemoveItem(item, int.MaxValue);
                SortAndFindHiddenCutomItems();
            }
        }

        /// <summary>
        /// An item with no matching design is left out of the result, and more than one match makes
        /// SingleOrDefault throw. A null token groups with the empty one, and a bundle that does
        /// not load sorts as creation time 0.
        /// </summary>
        public IEnumerable<KeyValuePair<string, List<Item>>> GetFurnituresGroupByBundleToken()
        {
            List<FurnitureDesign> furnituresFromPlayerInventory = new List<FurnitureDesign>();
            foreach (var item in Items)
            {
                var furnitureTemp = SubsystemTerrain.SubsystemFurnitureBlockBehavior.FurnitureDesigns
                    .Where(f => f?.FurnitureInfo != null &&
                                item.ItemId == f.FurnitureItem?.ItemId)
                    .SingleOrDefault(f => item.DecorId == f.FurnitureItem?.DecorId);
                if (furnitureTemp != null)
                    furnituresFromPlayerInventory.Add(furnitureTemp);
            }

            var result = furnituresFromPlayerInventory
                .GroupBy(f => f.FurnitureInfo.BundleToken ?? String.Empty)
                .OrderBy(f => FurnitureBundleController.Instance.LoadBundle(f.Key)?.CreationTime ?? 0)
                .Select(item => new KeyValuePair<string, List<Item>>(
                    item.Key, item.Select(i => i.FurnitureItem).ToList()));
            return result;
        }

        private void SortAndFindHiddenCutomItems()
        {
            HiddenSlotsContent = new();
            // Called before Items.Clear() because the design list is built from Items during the
            // call; the grouping and ordering then run lazily over that separate list in the loop
            // below. Items with no matching design are not re-added.
            var furnituresGroupsByCustomItem = GetFurnituresGroupByBundleToken();
            Items.Clear();
            int i = 0;
            foreach (var group in furnituresGroupsByCustomItem)
            {
                if (String.IsNullOrEmpty(group.Key))
                {
                    foreach (var furnitureItem in group.Value)
                    {
                        AddItemSetBackpackId(furnitureItem);
                        i++;
                    }

                    continue;
                }

                // Example: if a plain group of 3 comes first and then a bundle of 2, the bundle is
                // stored under key 3 with Quantity 2, and its items take indices 3 and 4.
                if (!HiddenSlotsContent.ContainsKey(i))
                {
                    HiddenSlotsContent.Add(i,
                        new HiddenSlotContent() { IsCkliked = false, Quantity = group.Value.Count });
                }

                foreach (var furnitureItem in group.Value)
                {
                    AddItemSetBackpackId(furnitureItem);
                    i++;
                }
            }
        }

        /// <summary>
        /// BackpackId is the item's position in Items right after it is added.
        /// </summary>
        private void AddItemSetBackpackId(Item item)
        {
            Items.Add(item);
            var index = Items.IndexOf(item);
            item.BackpackId = index;
        }
    }
}
