using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Something that wears armour: one slot per armour type.
    /// </summary>
    public interface IArmorAble
    {
        IEnumerable<Item> Armors { get; }

        void UnDressArmor(ArmorType armorType);
    }
}
