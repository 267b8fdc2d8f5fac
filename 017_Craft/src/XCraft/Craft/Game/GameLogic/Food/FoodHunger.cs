/*
 * Food effect that raises a target's exhaustion once per tick for its whole duration. The
 * exhaustion type sets both the default duration and, cast to int, the level passed to Potion.
 * Finish only zeroes Duration.
 */
namespace XCraft.Craft.Game.GameLogic.Food
{
    using System;
    using WELDAZO.CraftLib.Network;
    using WELDAZO.TCraft;

    public class FoodHunger : Food
    {
        public override UIElement UiElement => UIElement.FoodHungerDescription;
        public override long Duration { get; protected set; }
        public override long FullDuration { get; protected set; }
        public ExhaustionType ExhaustionType { get; private set; }

        public FoodHunger(PotionType potionType, ExhaustionType exType, long duration = 0, long fullDuration = 0) : base(
            potionType, (int) exType)
        {
            SetParameters(exType, duration, fullDuration);
        }

        private void SetParameters(ExhaustionType exType, long duration, long fullDuration)
        {
            ExhaustionType = exType;

            // These are the default lengths per type, and any value outside these three cases
            // throws ArgumentOutOfRangeException during construction.
            switch (exType)
            {
                case ExhaustionType.HungerStatusEffect:
                    Duration = 600;
                    break;
                case ExhaustionType.FoodPoisoning:
                    Duration = 600;
                    break;
                case ExhaustionType.FoodPoisoningFromPufferfish:
                    Duration = 300;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(exType), exType, null);
            }

            // FullDuration keeps the default unless it is overridden, so FoodPoisoning with
            // duration 200 gives Duration 200 and FullDuration 600.
            FullDuration = Duration;
            if (duration > 0)
            {
                Duration = duration;
            }

            if (fullDuration > 0)
            {
                FullDuration = fullDuration;
            }
        }

        protected override void TickAction(long tick)
        {
            // Runs on every tick against the inherited Target and passes the stored exhaustion
            // type.
            ApplyExhaustion(Target);
        }

        private void ApplyExhaustion(global::Craft.IEffectAble target)
        {
            target.IncreaseExhaustion(ExhaustionType);
        }

        protected override void Finish()
        {
            Duration = 0;
        }
    }
}
