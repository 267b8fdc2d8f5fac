/*
 * Condition kinds with explicit codes 0 to 17, so each keeps its number even if entries are
 * reordered; None at zero is the default.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum ConditionType
    {
        None = 0,
        Collect = 1,
        Craft = 2,
        KillEntity = 3,
        Eat = 4,
        UseItemOnBlock = 5,
        UseItemOnEntity = 6,
        GoToPosition = 7,
        BuyInVillage = 8,
        BuyInShop = 9,
        OpenPanel = 10,
        UseItem = 11,
        TameEntity = 12,
        SpawnEntity = 13,
        FindVillage = 14,
        BreedEntity = 15,
        BuildBlock = 16,
        BrewPotion = 17
    }
}
