/*
 * Potion ids where None is 100, not 0, so a zeroed value reads as WaterBottle.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum PotionType : int
    {
        None = 100,
        WaterBottle = 0,
        Akward = 1,
        Thick = 2,
        Mundane = 3,
        Uncraftable = 4,
        Regeneration = 5,
        Swiftness = 6,
        FireResistance = 7,
        Poison = 8,
        Healing = 9,
        NightVision = 10,
        Weakness = 11,
        Strength = 12,
        Slowness = 13,
        Leaping = 14,
        Harming = 15,
        WaterBreathing = 16,
        Invisibility = 17,
        Luck = 18,
        Decay = 19,
        Experience = 20,
        Haste = 21,
        /// <summary>
        /// 0x10 &lt;&lt; 6 equals 1024, and Absorption is 1025, apart from the 0 to 21 block.
        /// </summary>
        Hunger = 0x10 << 6,
        Absorption = (0x10 << 6) + 1,
    }
}
