/*
 * Static factory and lookup helpers for the brewing effects. GetPotion turns a PotionType and
 * level into the matching Potion subclass. Timed effects receive the arrow flag and any saved
 * durations; instant ones receive only type and level. GetFood maps an eaten item to the effects
 * it causes, with random chances for some items. IsPositivePoition sorts types into beneficial and
 * not. Every method is stateless; null signals "no potion" or "no effect", so callers must check
 * for it.
 */
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Game.GameLogic.Food;
using XCraft.Craft.Helpers;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public class PotionSet
    {
        private static readonly PotionAkward[] _potionsAkward = new PotionAkward[1];
        private static readonly PotionBreathing[] _potionsBreathing = new PotionBreathing[3];
        private static readonly PotionFireResistance[] _potionsFireResistances = new PotionFireResistance[3];
        private static readonly PotionHarming[] _potionsHarming = new PotionHarming[3];
        private static readonly PotionHealing[] _potionsHealing = new PotionHealing[3];
        private static readonly PotionInvisibility[] _potionsInvisibility = new PotionInvisibility[3];
        private static readonly PotionLeaping[] _potionsLeaping = new PotionLeaping[3];
        private static readonly PotionLingering[] _potionsLingering = new PotionLingering[3];
        private static readonly PotionMundane[] _potionsMundane = new PotionMundane[3];
        private static readonly PotionNightVision[] _potionsNightVision = new PotionNightVision[3];
        private static readonly PotionPoison[] _potionsPoison = new PotionPoison[3];
        private static readonly PotionSlowness[] _potionsSlowness = new PotionSlowness[3];
        private static readonly PotionStrength[] _potionsStrength = new PotionStrength[3];
        private static readonly PotionSwiftness[] _potionsSwiftness = new PotionSwiftness[3];
        private static readonly PotionThick[] _potionsThick = new PotionThick[3];
        private static readonly PotionWeakness[] _potionsWeakness = new PotionWeakness[3];
        private static readonly PotionDecay[] _potionsDecay = new PotionDecay[1];
        private static readonly PotionRegeneration[] _potionRegeneration = new PotionRegeneration[3];

        /// <summary>
        /// duration and fullDuration default to 0, which each timed constructor reads as "use the
        /// level's default". Nonzero values restore a partly elapsed effect.
        /// </summary>
        public static Potion GetPotion(PotionType type, int level, bool isArrow, long duration = 0, long fullDuration = 0)
        {
            switch (type)
            {
                // Akward, Harming, Healing, Mundane, Thick and Experience take only type and
                // level, so isArrow and the durations are ignored for them.
                case PotionType.Akward:
                    return new PotionAkward(type, level);
                case PotionType.WaterBreathing:
                    return new PotionBreathing(type, level, isArrow, duration, fullDuration);
                case PotionType.FireResistance:
                    return new PotionFireResistance(type, level, isArrow, duration, fullDuration);
                case PotionType.Harming:
                    return new PotionHarming(type, level);
                case PotionType.Healing:
                    return new PotionHealing(type, level);
                case PotionType.Invisibility:
                    return new PotionInvisibility(type, level, isArrow, duration, fullDuration);
                case PotionType.Leaping:
                    return new PotionLeaping(type, level, isArrow, duration, fullDuration);
                case PotionType.Mundane:
                    return new PotionMundane(type, level);
                case PotionType.NightVision:
                    return new PotionNightVision(type, level, isArrow, duration, fullDuration);
                case PotionType.Poison:
                    return new PotionPoison(type, level, isArrow, duration, fullDuration);
                case PotionType.Regeneration:
                    return new PotionRegeneration(type, level, isArrow, duration, fullDuration);
                case PotionType.Slowness:
                    return new PotionSlowness(type, level, isArrow, duration, fullDuration);
                case PotionType.Strength:
                    return new PotionStrength(type, level, isArrow, duration, fullDuration);
                case PotionType.Swiftness:
                    return new PotionSwiftness(type, level, isArrow, duration, fullDuration);
                case PotionType.Thick:
                    return new PotionThick(type, level);
                case PotionType.Weakness:
                    return new PotionWeakness(type, level, isArrow, duration, fullDuration);
                case PotionType.Decay:
                    return new PotionDecay(type, level, isArrow, duration, fullDuration);
                // Absorption ignores isArrow, so an arrow does not shorten it the way it shortens
                // the DurablePotion types.
                case PotionType.Absorption:
                    return new Absorption(type, level, duration, fullDuration);
                // For Hunger the level carries an ExhaustionType value through a cast, so the int
                // must match that enum's numbering.
                case PotionType.Hunger:
                    return new FoodHunger(type, (ExhaustionType)level, duration, fullDuration);
                case PotionType.Experience:
                    return new ExperiencePotion(type, level);
                // Types without a case, such as Luck, yield null rather than throwing.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns null for items with no effect, or when a random roll fails; callers get null,
        /// never an empty array.
        /// </summary>
        public static Potion[] GetFood(ItemId itemId)
        {
            switch (itemId)
            {
                case ItemId.Pufferfish:
                    // Pufferfish always gives poison at level 2 for 20 × 60 = 1200 with equal full
                    // duration, plus a hunger effect of the pufferfish exhaustion kind.
                    return new Potion[] { new PotionPoison(PotionType.Poison, 2, false, 20 * 60, 20 * 60), new FoodHunger(PotionType.Hunger, ExhaustionType.FoodPoisoningFromPufferfish) };
                case ItemId.Spider_Eye:
                case ItemId.Poisonous_Potato:
                    // Spider_Eye shares this branch but skips the roll. A Poisonous_Potato returns
                    // nothing when the draw exceeds 0.6; for example, 0.7 gives null and 0.5 gives
                    // poison.
                    if (itemId == ItemId.Poisonous_Potato && RandomManager.NextFloat() > 0.6f) return null;
                    // Level 0 poison lasting 4 × 20 = 80.
                    return new Potion[] { new PotionPoison(PotionType.Poison, 0, false, 4 * 20, 4 * 20) };
                case ItemId.Raw_Chicken:
                case ItemId.Rotten_Flesh:
                    // The two items share the branch but use different thresholds. Rotten_Flesh
                    // fails above 0.8, so a draw of 0.85 gives null. Raw_Chicken fails above 0.3,
                    // so a draw of 0.5 gives null and 0.2 gives food poisoning.
                    if (itemId == ItemId.Rotten_Flesh && RandomManager.NextFloat() > 0.8f) return null;
                    if (itemId == ItemId.Raw_Chicken && RandomManager.NextFloat() > 0.3f) return null;
                    return new Potion[] { new FoodHunger(PotionType.Hunger, ExhaustionType.FoodPoisoning) };
                case ItemId.Golden_Apple:
                    var list = new System.Collections.Generic.List<Potion>();
                    // Regeneration level 2 for 20 × 5 = 100; a list keeps both effects together.
                    list.Add(new PotionRegeneration(PotionType.Regeneration, 2, false, 20 * 5, 20 * 5));
                    // Absorption level 2 for 2 × 60 × 20 = 2400, with the same full duration.
                    list.Add(new Absorption(PotionType.Absorption, 2, 2 * 60 * 20, 2 * 60 * 20));
                    return list.ToArray();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only the eleven types in the first group return true. The second group and every
        /// unlisted type, such as Mundane, Thick, Absorption or Hunger, return false.
        /// </summary>
        public static bool IsPositivePoition(PotionType t)
        {
            switch (t)
            {
                case PotionType.Regeneration:
                case PotionType.Swiftness:
                case PotionType.FireResistance:
                case PotionType.Healing:
                case PotionType.NightVision:
                case PotionType.Strength:
                case PotionType.Leaping:
                case PotionType.WaterBreathing:
                case PotionType.Invisibility:
                case PotionType.Luck:
                case PotionType.Experience:
                    return true;
                case PotionType.Poison:
                case PotionType.Weakness:
                case PotionType.Slowness:
                case PotionType.Harming:
                case PotionType.Decay:
                    return false;
            }
            // Reached by any type not named in a case above.
            return false;
        }
    }
}
