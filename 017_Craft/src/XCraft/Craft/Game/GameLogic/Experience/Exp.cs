/*
 * Immutable holder of a total experience count. Level, progress and next-level cost are recomputed
 * from that total through ExperienceCalculator on every read, and equality and the hash code
 * depend only on the total.
 */
namespace XCraft.Craft.Game.GameLogic.Experience
{
    public struct Exp
    {
        private readonly int _totalExp;

        public Exp(int total)
        {
            // Negative totals become 0 and larger ones are capped before being stored.
            _totalExp = ClampLong(total, 0, 2147408000);
        }

        private static int ClampLong(long value, int min, int max)
        {
            if (value < min)
            {
                value = min;
            }

            if (value > max)
            {
                value = max;
            }

            return (int) value;
        }

        public int TotalExperience => _totalExp;

        public int Level => ExperienceCalculator.ExpToLevel(_totalExp);

        /// <summary>
        /// Experience earned past the current level's threshold: a total of 100 is level 7, whose
        /// threshold is 91, so this gives 9.
        /// </summary>
        public float LevelExperience => ExperienceCalculator.RequiredLevelToLevelUp(_totalExp);

        public float ExpToLvlUp => ExperienceCalculator.XpToNextLevelFromLevel(Level);

        public bool Equals(Exp other)
        {
            return _totalExp == other._totalExp;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            return obj is Exp exp && Equals(exp);
        }

        public override int GetHashCode()
        {
            return _totalExp;
        }
    }
}
