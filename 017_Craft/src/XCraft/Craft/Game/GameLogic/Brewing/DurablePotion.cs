using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// A potion whose effect is added on Apply and taken back when it ends.
    /// </summary>
    public abstract class DurablePotion : Potion
    {
        protected DurablePotion(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }

        public override void Apply(IEffectAble target)
        {
            base.Apply(target);
            AddEffect(target);
        }

        protected override void Finish()
        {
            RemoveEffect(Target);
        }

        protected abstract void AddEffect(IEffectAble target);

        protected abstract void RemoveEffect(IEffectAble target);
    }
}
