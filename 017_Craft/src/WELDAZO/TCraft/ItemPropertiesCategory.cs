namespace WELDAZO.TCraft
{
    /// <summary>
    /// Представляет категорию (тип) свойства предмета
    /// </summary>
    public enum ItemPropertiesCategory
    {
        /// <summary>
        /// None is 0, the default value, so it also reads as an unassigned category.
        /// </summary>
        None,
        Weapon,
        Tool,
        Armor,
        Food,
        Enchantment
    }

}
