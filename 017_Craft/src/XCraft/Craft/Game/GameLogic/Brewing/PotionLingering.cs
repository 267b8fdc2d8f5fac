using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// A base potion with no effect of its own.
    /// </summary>
    public class PotionLingering : PotionInstant
    {
        public PotionLingering(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }
    }
}
