/*
 * Timed slowness effect. The constructor picks a default duration from the level, cuts it for
 * arrows and lets saved values override it. AddEffect and RemoveEffect apply and withdraw the same
 * 50 speed reduction keyed on this instance.
 */
using Craft;
using XCraft.Craft.Helpers;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public sealed class PotionSlowness : DurablePotion
    {
        public override long Duration { get; protected set; }

        public override long FullDuration { get; protected set; }

        public float SpeedReducing { get; private set; }

        public PotionSlowness(PotionType potionType, int level, bool isArrow, long duration = 0, long fullDuration = 0) : base(potionType, level) {
            // Level 0 gives 1.5 × 60 × 20 = 1800; any other level gives 4 × 60 × 20 = 4800.
            Duration = (int)Core.MathUtils.Round((level == 0 ? 1.5f : 4f) * 60 * 20);
            // Integer division: 1800 / 8 = 225 and 4800 / 8 = 600.
            if (isArrow) Duration = Duration / 8;
            // FullDuration is taken before the overrides, so a restored duration may be shorter
            // than the full one.
            FullDuration = Duration;
            if (duration > 0) Duration = duration;
            if (fullDuration > 0) FullDuration = fullDuration;
            SpeedReducing = 50f;
        }

        protected override void AddEffect(IEffectAble target)
        {
                target.ComponentEffects.UpdateSpeedReducing(this, SpeedReducing);
          
        }

        protected override void RemoveEffect(IEffectAble target)
        {
           
                // Passes the negated amount with the same key, so removal cancels exactly what
                // AddEffect applied.
                target.ComponentEffects.UpdateSpeedReducing(this, -SpeedReducing);
            
       }
    }
}
