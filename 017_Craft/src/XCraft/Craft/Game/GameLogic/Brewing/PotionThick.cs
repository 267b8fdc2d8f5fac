/*
 * Instant potion with no behaviour of its own, created by PotionSet for Thick.
 */
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public class PotionThick : PotionInstant
    {
        public PotionThick(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }
    }
}
