/*
 * Cloneable inventory item contract with stack counts, a backpack id and a same-item check.
 */
using System;

namespace WELDAZO.CraftLibCore.Inventory
{
    public interface IItem : ICloneable
    {
        int StackCount { get; set; }
        int MaxStackCount { get; }
        int BackpackId { get; set; }

        bool IsSameItem(IItem item);
    }
}
