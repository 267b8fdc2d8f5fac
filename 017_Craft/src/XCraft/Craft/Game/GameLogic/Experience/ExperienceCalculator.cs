/*
 * Converts between total experience and level with three quadratic bands: levels 0–16, 17–31 and
 * 32 upward. LevelToExp gives each level's threshold, ExpToLevel inverts it per band with the
 * quadratic formula, and XpToNextLevelFromLevel gives the gap between consecutive thresholds.
 */
namespace XCraft.Craft.Game.GameLogic.Experience
{
    using System;
    using Core;

    public static class ExperienceCalculator
    {
        /// <summary>
        /// The band limits equal LevelToExp(17) and LevelToExp(32), so ExpToLevel chooses the band
        /// whose formula produced the total.
        /// </summary>
        private const int TotalExp17 = 394; // level 0-16
        private const int TotalExp32 = 1628; // level 17-31

        public static int ExpToLevel(int exp)
        {
            if (exp < TotalExp17)
            {
                int lvl = (int) Math.Floor(-3 + Math.Sqrt(9 + exp));
                return MathUtils.Clamp(lvl, 0, 16);
            }

            if (exp < TotalExp32)
            {
                // Example: 394 gives sqrt(1980.25) = 44.5, then (40.5 + 44.5) / 5 = 17, and the
                // clamp keeps the result within 17–31.
                int lvl = (int) Math.Floor((40.5 + Math.Sqrt(10 * exp - 1959.75f)) / 5);
                return MathUtils.Clamp(lvl, 17, 31);
            }

            // The long multiplier keeps 18 * exp from overflowing int for large totals.
            return (int) Math.Floor((162.5 + Math.Sqrt(18L * exp - 13553.75f)) / 9);
        }

        public static int LevelToExp(int level)
        {
            if (level <= 16)
            {
                return level * level + 6 * level;
            }

            if (level <= 31)
            {
                return (int) Math.Round(2.5f * level * level - 40.5f * level + 360);
            }

            return Convert.ToInt32(4.5f * level * level - 162.5f * level + 2220);
        }

        public static int XpToNextLevelFromLevel(int currentLevel)
        {
            if (currentLevel <= 15)
            {
                return 2 * currentLevel + 7;
            }

            if (currentLevel <= 30)
            {
                return 5 * currentLevel - 38;
            }

            return 9 * currentLevel - 158;
        }

        public static int XpToNextLevelFromExp(int exp)
        {
            int lvl = ExpToLevel(exp);
            int expUntilLvlUp = LevelToExp(lvl + 1);
            return expUntilLvlUp - exp;
        }

        public static int RequiredLevelToLevelUp(int exp)
        {
            int lvl = ExpToLevel(exp);
            int expForLvl = LevelToExp(lvl);
            return exp - expForLvl;
        }
    }
}
