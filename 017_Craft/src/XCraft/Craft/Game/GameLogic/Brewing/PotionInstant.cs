using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// A potion that acts once, on Apply, and ends at once.
    /// </summary>
    public abstract class PotionInstant : Potion
    {
        protected PotionInstant(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }

        public override void Apply(IEffectAble target)
        {
            base.Apply(target);
            InstantEffect(target);
            DestroyPotion();
        }

        protected virtual void InstantEffect(IEffectAble target)
        {
        }
    }
}
