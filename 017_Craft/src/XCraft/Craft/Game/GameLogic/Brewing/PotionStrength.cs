/*
 * Timed strength effect that raises melee damage while active. Levels 0 to 2 each fix a default
 * duration and boost. Arrows shorten the duration, and saved duration values replace the defaults.
 * The boost is added to the target's effect component on apply and subtracted on removal.
 */
using System;
using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    public class PotionStrength : DurablePotion
    {
        public override long Duration { get; protected set; }

        public override long FullDuration { get; protected set; }

        public float MeleeDamageBoost { get; private set; }

        public PotionStrength(PotionType potionType, int level, bool isArrow, long duration = 0, long fullDuration = 0) : base(potionType, level)
        {
            SetParameters(level, isArrow, duration, fullDuration);
        }

        protected override void AddEffect(IEffectAble target)
        {
           
                // Only the amount is passed, with no instance key, so removal relies on
                // subtracting the same stored value.
                target.ComponentEffects.UpdateMeleeDamageBoost(MeleeDamageBoost);
            
        }

        protected override void RemoveEffect(IEffectAble target)
        {

                target.ComponentEffects.UpdateMeleeDamageBoost(-MeleeDamageBoost);


        }

        /// <summary>
        /// Any level outside 0 to 2 throws ArgumentOutOfRangeException, so GetPotion must not pass
        /// other levels for Strength.
        /// </summary>
        private void SetParameters(int level, bool isArrow, long duration, long fullDuration)
        {
            switch (level)
            {
                case 0:
                    Duration = 3600;
                    MeleeDamageBoost = 3f;
                    break;
                case 1:
                    // Level 1 keeps the level 0 boost of 3 but lasts 9600 instead of 3600.
                    Duration = 9600;
                    MeleeDamageBoost = 3f;
                    break;
                case 2:
                    // Level 2 doubles the boost to 6 but shortens the duration to 1800.
                    Duration = 1800;
                    MeleeDamageBoost = 6f;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // For example, level 0 from an arrow gives 3600 / 8 = 450.
            if (isArrow) Duration = Duration / 8;
            FullDuration = Duration;

            // Overrides come after FullDuration is fixed, so a restored partial duration keeps its
            // own full length only if fullDuration is also passed.
            if (duration > 0) Duration = duration;
            if (fullDuration > 0) FullDuration = fullDuration;
        }
    }
}
