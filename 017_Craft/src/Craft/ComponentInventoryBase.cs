using System.Collections;
using System.Collections.Generic;
using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Items of an entity with StoreSlotsCount slots (template value "SlotsCount"). An inventory
    /// that may hold empty slots keeps Items indexed by slot with nulls; the others keep only the
    /// items, each with its slot in BackpackId. The items are saved under "Slots", one
    /// dictionary per slot.
    /// </summary>
    public abstract class ComponentInventoryBase : Component, IEnumerable<Item>
    {
        public List<Item> Items { get; } = new List<Item>();

        public int StoreSlotsCount { get; private set; }

        public int Count => Items.Count;

        public virtual int ActiveSlotIndex { get; set; }

        public Dictionary<int, HiddenSlotContent> HiddenSlotsContent { get; protected set; }

        public SubsystemTerrain SubsystemTerrain { get; private set; }

        public SubsystemRedstone SubsystemRedstone { get; private set; }

        /// <summary>
        /// The cell the items are in: their block's, or their cart's as it moves.
        /// </summary>
        public Vector3i WorldPos { get; set; }

        protected virtual bool CanHaveNullItem => false;

        public virtual Item this[int index] => index >= 0 && index < Items.Count ? Items[index] : null;

        public HiddenSlotContent GetHiddenContent(int slotIndex)
        {
            return HiddenSlotsContent != null && HiddenSlotsContent.TryGetValue(slotIndex, out var content) ? content : null;
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            SubsystemTerrain = Project.FindSubsystem<SubsystemTerrain>();
            SubsystemRedstone = Project.FindSubsystem<SubsystemRedstone>();
            WorldPos = Entity.FindComponent<ComponentBlockEntity>()?.Coordinates ?? WorldPos;
            StoreSlotsCount = valuesDictionary.GetValue<int>("SlotsCount");
            Items.Clear();
            if (CanHaveNullItem)
            {
                for (int i = 0; i < StoreSlotsCount; i++)
                    Items.Add(null);
            }

            var slots = valuesDictionary.GetValue<ValuesDictionary>("Slots", null);
            if (slots == null)
                return;

            foreach (var pair in slots)
            {
                int slot = int.Parse(pair.Key, System.Globalization.CultureInfo.InvariantCulture);
                var data = (ValuesDictionary)pair.Value;
                // Loaded with the count it was saved with, 0 too (a furnace's burning last fuel).
                Item item = Item.LoadItem(data);
                if (item == null)
                    continue;

                item.BackpackId = slot;
                if (CanHaveNullItem)
                    Items[slot] = item;
                else
                    Items.Add(item);
            }
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            var slots = new ValuesDictionary();
            valuesDictionary.SetValue("Slots", slots);
            for (int i = 0; i < Items.Count; i++)
            {
                Item item = Items[i];
                if (item == null)
                    continue;

                var data = new ValuesDictionary();
                item.SaveItem(data);

                int slot = CanHaveNullItem ? i : item.BackpackId;
                slots.SetValue(slot.ToString(System.Globalization.CultureInfo.InvariantCulture), data);
            }
        }

        /// <summary>
        /// How full the inventory is, as the signal a comparator reads from it (0 to 15).
        /// </summary>
        public virtual byte Level => 0;

        /// <summary>
        /// Leaves every item as a pickable at position (a broken chest spills its contents).
        /// </summary>
        public virtual void DropAllItems(Vector3 position)
        {
            SubsystemPickables subsystemPickables = Project.FindSubsystem<SubsystemPickables>(true);
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i] != null)
                    subsystemPickables.AddPickable(Items[i], Items[i].StackCount, position, null, null);
            }
            Items.Clear();
            if (CanHaveNullItem)
            {
                for (int i = 0; i < StoreSlotsCount; i++)
                    Items.Add(null);
            }
        }

        /// <summary>
        /// Called before a whole stack leaves Items.
        /// </summary>
        protected virtual void UpdateItemsAfterRemoving(Item item)
        {
        }

        protected virtual void OnContentChanged()
        {
        }

        public virtual IEnumerator<Item> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
