using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Ties an entity (a chest's inventory, a hopper) to the cell of its block, and keeps the name
    /// the item it was placed from carried.
    /// </summary>
    public class ComponentBlockEntity : Component
    {
        public Vector3i Coordinates { get; set; }

        public string CustomBlockEntityName { get; set; } = string.Empty;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Coordinates = new Vector3i(valuesDictionary.GetValue("X", 0), valuesDictionary.GetValue("Y", 0), valuesDictionary.GetValue("Z", 0));
            CustomBlockEntityName = valuesDictionary.GetValue("CustomBlockEntityName", string.Empty);
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("X", Coordinates.X);
            valuesDictionary.SetValue("Y", Coordinates.Y);
            valuesDictionary.SetValue("Z", Coordinates.Z);
            valuesDictionary.SetValue("CustomBlockEntityName", CustomBlockEntityName);
        }
    }
}
