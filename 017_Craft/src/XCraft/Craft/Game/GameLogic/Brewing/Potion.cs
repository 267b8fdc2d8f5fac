using Craft;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Brewing
{
    /// <summary>
    /// An effect on a creature from a potion, a tipped arrow or food. From Apply it runs Duration
    /// game ticks and then ends; FullDuration is the length it started with.
    /// </summary>
    public abstract class Potion
    {
        protected Potion(PotionType potionType, int lvl)
        {
            PotionType = potionType;
            Lvl = lvl;
        }

        public PotionType PotionType { get; }

        public int Lvl { get; }

        public virtual long Duration { get; protected set; }

        public virtual long FullDuration { get; protected set; }

        public IEffectAble Target { get; private set; }

        public bool Disposed { get; private set; }

        public virtual void Apply(IEffectAble target)
        {
            Target = target;
        }

        /// <summary>
        /// One game tick: the potion's own action, then one tick less; at 0 it ends.
        /// </summary>
        public void Tick(long tick)
        {
            if (Disposed)
                return;

            TickAction(tick);
            Duration--;
            if (Duration <= 0)
                DestroyPotion();
        }

        protected virtual void TickAction(long tick)
        {
        }

        protected virtual void Finish()
        {
        }

        public void DestroyPotion()
        {
            if (Disposed)
                return;

            Disposed = true;
            Finish();
        }
    }
}
