using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Health as a fraction of MaxHealth points; the creature is dead at 0.
    /// </summary>
    public class ComponentHealth : Component, IUpdateable
    {
        public float MaxHealth { get; private set; }

        public float Health { get; private set; }

        public bool IsDead() => Health <= 0f;

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            MaxHealth = valuesDictionary.GetValue<float>("MaxHealth");
            Health = valuesDictionary.GetValue("Health", 1f);
        }

        /// <summary>
        /// Takes amount points off, from the absorption points first; false when nothing was taken
        /// (no damage, or already dead).
        /// </summary>
        public bool Injure(float amount, ComponentCreature attacker, DamageType damageType, string cause = null, bool ignoreInvulnerability = false, Vector3 hitDirection = default)
        {
            if (amount <= 0f || IsDead())
            {
                return false;
            }
            if (Absorption > 0f)
            {
                float absorbed = MathUtils.Min(amount, Absorption);
                Absorption -= absorbed;
                amount -= absorbed;
            }
            Health = MathUtils.Max(Health - amount / MaxHealth, 0f);
            return true;
        }

        /// <summary>
        /// A dead creature that is no player leaves the world on its next update.
        /// </summary>
        public void Update(float dt)
        {
            if (IsDead() && Entity.IsAddedToProject && Entity.FindComponent<ComponentPlayer>() == null)
            {
                Project.RemoveEntity(Entity, true);
            }
        }

        /// <summary>
        /// Gives amount points back, up to full health; nothing for the dead.
        /// </summary>
        public void Heal(float amount)
        {
            if (amount <= 0f || IsDead())
            {
                return;
            }
            Health = MathUtils.Min(Health + amount / MaxHealth, 1f);
        }

        /// <summary>
        /// Extra protective health points from the absorption effect.
        /// </summary>
        public float Absorption
        {
            get => _absorption;
            set
            {
                _absorption = value;
                OnAbsorptionChange?.Invoke(value);
            }
        }

        public event System.Action<float> OnAbsorptionChange;

        private float _absorption;
    }
}
