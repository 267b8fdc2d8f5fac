using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// Heals at once: 4 points, 8 at level 2.
    /// </summary>
    public class PotionHealing : PotionInstant
    {
        private static readonly float[] Amounts = { 4f, 4f, 8f };

        public PotionHealing(PotionType potionType, int lvl) : base(potionType, lvl)
        {
            Amount = Amounts[lvl];
        }

        public float Amount { get; }

        protected override void InstantEffect(IEffectAble target)
        {
            (target as ComponentCreature)?.ComponentHealth.Heal(Amount);
        }
    }
}
