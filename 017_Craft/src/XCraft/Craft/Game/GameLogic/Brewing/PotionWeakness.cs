/*
 * Timed weakness effect that lowers melee damage by 4. Its default duration comes from the level
 * and is cut by 8 for arrows. Saved durations override that default. The same amount is added to
 * the target's effect component on apply and subtracted on removal.
 */
using Craft;
using XCraft.Craft.Helpers;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public sealed class PotionWeakness : DurablePotion
    {
        public override long Duration { get; protected set; }

        public override long FullDuration { get; protected set; }

        public float MeleeDamageReducing { get; private set; }

        public PotionWeakness(PotionType potionType, int level, bool isArrow, long duration = 0, long fullDuration = 0) : base(potionType, level)
        {
            // Level 0 gives 1.5 × 90 × 20 = 2700 and any other level gives 4 × 90 × 20 = 7200, so
            // no level throws here.
            Duration = (int)Core.MathUtils.Round((level == 0 ? 1.5f : 4f) * 90 * 20);
            // Integer division: 2700 / 8 = 337, dropping the half.
            if (isArrow) Duration = Duration / 8;
            FullDuration = Duration;
            if (duration > 0) Duration = duration;
            if (fullDuration > 0) FullDuration = fullDuration;
            MeleeDamageReducing = 4f;
        }

        protected override void AddEffect(IEffectAble target)
        {
            target.ComponentEffects.UpdateMeleeDamageReducing(MeleeDamageReducing);

        }

        protected override void RemoveEffect(IEffectAble target)
        {
           
                // Negating the stored amount undoes AddEffect, provided MeleeDamageReducing has
                // not changed in between.
                target.ComponentEffects.UpdateMeleeDamageReducing(-MeleeDamageReducing);
            
        }
    }
}
