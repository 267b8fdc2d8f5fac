namespace WELDAZO.CraftLib
{
    /// <summary>
    /// The slot an item is worn in. Sent as one byte in UpdateEquipmentMessage.
    /// </summary>
    public enum ArmorType : byte
    {
        None = 0,
        Helmet = 1,
        Chestplate = 2,
        Leggings = 3,
        Boots = 4,
        Shield = 5,
        InHand = 6
    }
}
