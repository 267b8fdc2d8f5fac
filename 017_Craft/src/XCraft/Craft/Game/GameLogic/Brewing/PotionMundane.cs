using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// A base potion with no effect of its own.
    /// </summary>
    public class PotionMundane : PotionInstant
    {
        public PotionMundane(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }
    }
}
