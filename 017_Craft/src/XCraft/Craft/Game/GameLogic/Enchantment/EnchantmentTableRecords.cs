namespace XCraft.Craft.Game.GameLogic.Enchantment
{
    /// <summary>
    /// The enchantment offers a player had at one enchantment table. Legacy levels hold them; the
    /// converter skips them, so none is read into a record.
    /// </summary>
    public class EnchantmentTableRecords
    {
    }
}
