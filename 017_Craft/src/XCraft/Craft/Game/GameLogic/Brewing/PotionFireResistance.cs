using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// Fire resistance while it runs; the effect is its being among the target's running potions.
    /// </summary>
    public class PotionFireResistance : DurablePotion
    {
        private static readonly long[] Durations = { 3600, 9600 };

        public override long Duration { get; protected set; }

        public override long FullDuration { get; protected set; }

        public PotionFireResistance(PotionType potionType, int level, bool isArrow, long duration = 0, long fullDuration = 0) : base(potionType, level)
        {
            // From an arrow an eighth of the length; positive saved lengths replace the computed ones.
            Duration = Durations[level];
            if (isArrow) Duration = Duration / 8;
            FullDuration = Duration;
            if (duration > 0) Duration = duration;
            if (fullDuration > 0) FullDuration = fullDuration;
        }

        protected override void AddEffect(IEffectAble target)
        {
        }

        protected override void RemoveEffect(IEffectAble target)
        {
        }
    }
}
