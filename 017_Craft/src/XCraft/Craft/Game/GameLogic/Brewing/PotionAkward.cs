using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// A base potion with no effect of its own.
    /// </summary>
    public class PotionAkward : PotionInstant
    {
        public PotionAkward(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }
    }
}
