using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The item shown in an item frame, or null for an empty frame.
    /// </summary>
    public class ComponentItemFrame : Component
    {
        public Item Item { get; private set; }

        public void SetItem(Item item)
        {
            Item = item;
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            var itemValues = valuesDictionary.GetValue<ValuesDictionary>("Item", null);
            Item = itemValues != null ? Item.LoadItem(itemValues) : null;
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            if (Item == null)
                return;
            var itemValues = new ValuesDictionary();
            Item.SaveItem(itemValues);
            valuesDictionary.SetValue("Item", itemValues);
        }
    }
}
