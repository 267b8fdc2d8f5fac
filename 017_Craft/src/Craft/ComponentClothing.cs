using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The armour a creature wears: a slot for each piece (helmet, chestplate, leggings, boots),
    /// empty while nothing is worn there; saved as the other inventories are. A piece is put on
    /// from the backpack and taken off into it.
    /// </summary>
    public class ComponentClothing : ComponentInventoryBase, IArmorAble
    {
        protected override bool CanHaveNullItem => true;

        public IEnumerable<Item> Armors => Items;

        public Item Helmet => this[SlotOf(ArmorType.Helmet)];

        /// <summary>
        /// Puts one piece of the armour on in its slot (taken out of the backpack when
        /// fromBackpack). What was worn there goes to the backpack, or is dropped near the
        /// creature when dropWorn or when the backpack has no room. sendToNetwork is handed on to
        /// the backpack's changes.
        /// </summary>
        public void DressArmor(Item armor, bool dropWorn, bool fromBackpack, bool sendToNetwork)
        {
            ArmorType armorType = armor.ItemProperties.Armor.ArmorType;
            int slot = SlotOf(armorType);
            if (slot < 0)
                return;
            Item piece = armor.Clone();
            piece.StackCount = 1;
            piece.BackpackId = slot;
            if (fromBackpack)
                Entity.FindComponent<ComponentInventory>(true).RemoveItem(armor, 1, true, true, sendToNetwork);
            UndressArmor(armorType, !dropWorn, true, sendToNetwork);
            Items[slot] = piece;
        }

        /// <summary>
        /// Takes off the piece worn in the armour type's slot: into the backpack when toBackpack
        /// (where it finds no room it is dropped when drop, else stays worn), else dropped near the
        /// creature when drop, else it is gone (it broke).
        /// </summary>
        public void UndressArmor(ArmorType armorType, bool toBackpack, bool drop, bool sendToNetwork)
        {
            Item piece = this[SlotOf(armorType)];
            if (piece == null)
                return;
            if (toBackpack)
            {
                ComponentInventory backpack = Entity.FindComponent<ComponentInventory>(true);
                if (backpack.CanSwapCount(piece) == 0 && !drop)
                    return;
                backpack.AddItem(piece, -1, true, drop, sendToNetwork);
            }
            else if (drop)
            {
                Entity.FindComponent<ComponentThrowItems>(true).ThrowItemToWorldLikePickable(piece);
            }
            Items[SlotOf(armorType)] = null;
        }

        public void UnDressArmor(ArmorType armorType)
        {
            UndressArmor(armorType, false, false, true);
        }

        /// <summary>
        /// Shows the armour to dress on the model and takes off the one to undress (either may be
        /// null); the pieces fit either player class alike.
        /// </summary>
        public static void UpdateArmorOnModel(ModelWidget modelWidget, Item armorToDress, Item armorToUndress, PlayerClass playerClass)
        {
            if (armorToUndress != null)
                modelWidget.Armor.Remove(armorToUndress.ItemProperties.Armor.ArmorType);
            if (armorToDress != null)
                modelWidget.Armor[armorToDress.ItemProperties.Armor.ArmorType] = armorToDress.ItemProperties.ItemMaterial;
        }

        /// <summary>
        /// The slot of an armour type (helmet 0 to boots 3); -1 for what is no clothing.
        /// </summary>
        private static int SlotOf(ArmorType armorType)
        {
            return armorType >= ArmorType.Helmet && armorType <= ArmorType.Boots ? (int)armorType - 1 : -1;
        }
    }
}
