/*
 * Timed swiftness effect. A level from 0 to 2 selects the duration, speed boost and field-of-view
 * value; an arrow divides the duration by 8, and saved durations override the defaults. Only
 * SpeedBoost reaches the target, added on apply and removed on expiry with this instance as the
 * key.
 */
using System;
using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public class PotionSwiftness : DurablePotion
    {
        public override long Duration { get; protected set; }

        public override long FullDuration { get; protected set; }

        public float SpeedBoost { get; private set; }

        public float FovBoost { get; private set; }

        public PotionSwiftness(PotionType potionType, int level, bool isArrow, long duration = 0, long fullDuration = 0) : base(potionType, level)
        {
            SetParameters(level, isArrow, duration, fullDuration);
        }

        protected override void AddEffect(IEffectAble target)
        {
                // Keyed by this instance, so several swiftness effects can be tracked apart.
                target.ComponentEffects.UpdateSpeedBoost(this, SpeedBoost);
        }

        protected override void RemoveEffect(IEffectAble target)
        {
                target.ComponentEffects.UpdateSpeedBoost(this, -SpeedBoost);
        }

        /// <summary>
        /// Levels other than 0, 1 or 2 throw ArgumentOutOfRangeException.
        /// </summary>
        private void SetParameters(int level, bool isArrow, long duration, long fullDuration)
        {
            switch (level)
            {
                case 0:
                    Duration = 3600;
                    SpeedBoost = 20f;
                    FovBoost = 6.6f;
                    break;
                case 1:
                    Duration = 9600;
                    SpeedBoost = 20f;
                    FovBoost = 6.6f;
                    break;
                case 2:
                    // Level 2 trades duration (1800) for a doubled speed boost of 40 and a larger
                    // FovBoost of 8.
                    Duration = 1800;
                    SpeedBoost = 40f;
                    FovBoost = 8f;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Integer division: level 2 from an arrow gives 1800 / 8 = 225.
            if (isArrow) Duration = Duration / 8;
            FullDuration = Duration;
            // Nonzero saved values replace the defaults after FullDuration is recorded.
            if (duration > 0) Duration = duration;
            if (fullDuration > 0) FullDuration = fullDuration;
        }
    }
}
