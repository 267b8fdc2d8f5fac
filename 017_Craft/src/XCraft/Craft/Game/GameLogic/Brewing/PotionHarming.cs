using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// Hurts at once: 6 points, 12 at level 2.
    /// </summary>
    public class PotionHarming : PotionInstant
    {
        private static readonly float[] Amounts = { 6f, 6f, 12f };

        public PotionHarming(PotionType potionType, int lvl) : base(potionType, lvl)
        {
            Amount = Amounts[lvl];
        }

        public float Amount { get; }

        protected override void InstantEffect(IEffectAble target)
        {
            (target as ComponentCreature)?.ComponentHealth.Injure(Amount, null, DamageType.None, "Potion");
        }
    }
}
