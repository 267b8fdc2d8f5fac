/*
 * Food effect that gives a player an absorption pool of four points per level and ends once that
 * pool is used up. Apply hands the amount to the player's health component and listens for changes
 * to it. The handler only sets a flag, and the next TickAction destroys the potion. Finish zeroes
 * the pool and detaches the handler.
 */
namespace XCraft.Craft.Game.GameLogic.Food
{
    using WELDAZO.CraftLib.Network;
    using WELDAZO.TCraft;

    public class Absorption : Food
    {
        private bool _needToBeRemoved;
        private global::Craft.ComponentPlayer _playerMob;

        public override UIElement UiElement => UIElement.AbsorptionDescription;

        public override long Duration { get; protected set; }
        public override long FullDuration { get; protected set; }

        public float InitialAbsorption { get; private set; }

        public Absorption(PotionType potionType, int lvl, long duration = 0, long fullDuration = 0) : base(potionType,
            lvl)
        {
            SetParameters(lvl, duration, fullDuration);
        }

        private void SetParameters(int lvl, long duration, long fullDuration)
        {
            _needToBeRemoved = false;
            InitialAbsorption = 4 * lvl;
            // FullDuration copies Duration as it stands before the duration argument is applied. A
            // positive argument then overrides either value.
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
            if (_needToBeRemoved)
            {
                DestroyPotion();
            }
        }

        protected override void Finish()
        {
            Duration = 0;
            InitialAbsorption = 0;
            if (_playerMob != null)
            {
                _playerMob.ComponentHealth.OnAbsorptionChange -= OnAbsorptionChange;
                _playerMob.ComponentHealth.Absorption = 0;
            }
        }

        public override void Apply(global::Craft.IEffectAble target)
        {
            _playerMob = target as global::Craft.ComponentPlayer;
            // Only players are handled, and any other target destroys the effect at once.
            if (_playerMob == null)
            {
                DestroyPotion();
                return;
            }

            _playerMob.ComponentHealth.Absorption = InitialAbsorption;
            // Removing the handler before adding it leaves exactly one subscription, even if Apply
            // runs twice on the same player.
            _playerMob.ComponentHealth.OnAbsorptionChange -= OnAbsorptionChange;
            _playerMob.ComponentHealth.OnAbsorptionChange += OnAbsorptionChange;
        }

        private void OnAbsorptionChange(float value)
        {
            // A positive value means the pool still holds points. Zero or less flags the effect
            // for removal, and the change is ignored once the effect is disposed.
            if (Disposed || value > 0) return;

            _needToBeRemoved = true;
        }
    }
}
