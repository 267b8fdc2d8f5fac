/*
 * Instant potion with no behaviour of its own, created by PotionSet for Experience.
 */
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public class ExperiencePotion : PotionInstant
    {
        public ExperiencePotion(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }
    }
}
