using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A figure's model in a widget, with the armour it wears over its skin: the material each
    /// worn piece is drawn in.
    /// </summary>
    public class ModelWidget : Widget
    {
        public Dictionary<ArmorType, ItemMaterial> Armor { get; } = new Dictionary<ArmorType, ItemMaterial>();
    }
}
