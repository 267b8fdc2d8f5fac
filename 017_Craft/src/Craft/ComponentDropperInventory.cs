using System;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The items of a dropper or dispenser; ContentChanged tells of every item that came or went.
    /// </summary>
    public class ComponentDropperInventory : ComponentBackpackInventoryBase
    {
        public event Action ContentChanged;

        public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            WorldPos = Entity.FindComponent<ComponentBlockEntity>()?.Coordinates ?? WorldPos;
            ItemAdded += (item, count, sendToNetwork) => ContentChanged?.Invoke();
            ItemRemoved += (item, count, sendToNetwork) => ContentChanged?.Invoke();
        }

        /// <summary>
        /// The inventory is now at worldPos (its block or cart moved).
        /// </summary>
        public void Move(Vector3i worldPos)
        {
            WorldPos = worldPos;
        }
    }
}
