using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// Takes a point of health every Interval ticks, down to death.
    /// </summary>
    public class PotionDecay : DurablePotion
    {
        private static readonly long[] Durations = { 800 };
        private static readonly long[] Intervals = { 40 };

        public override long Duration { get; protected set; }

        public override long FullDuration { get; protected set; }

        public long Interval { get; }

        public PotionDecay(PotionType potionType, int level, bool isArrow, long duration = 0, long fullDuration = 0) : base(potionType, level)
        {
            // From an arrow an eighth of the length; positive saved lengths replace the computed ones.
            Duration = Durations[level];
            Interval = Intervals[level];
            if (isArrow) Duration = Duration / 8;
            FullDuration = Duration;
            if (duration > 0) Duration = duration;
            if (fullDuration > 0) FullDuration = fullDuration;
        }

        protected override void TickAction(long tick)
        {
            var health = (Target as ComponentCreature)?.ComponentHealth;
            if (health == null || tick % Interval != 0)
                return;

            health.Injure(1f, null, DamageType.None, "Decay");
        }

        protected override void AddEffect(IEffectAble target)
        {
        }

        protected override void RemoveEffect(IEffectAble target)
        {
        }
    }
}
