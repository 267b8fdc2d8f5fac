using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Health as a fraction of MaxHealth points; the creature is dead at 0.
    /// </summary>
    public class ComponentHealth : Component
    {
        public float MaxHealth { get; private set; }

        public float Health { get; private set; }

        public bool IsDead() => Health <= 0f;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            MaxHealth = valuesDictionary.GetValue<float>("MaxHealth");
            Health = valuesDictionary.GetValue("Health", 1f);
        }

        /// <summary>
        /// Takes amount points off; false when nothing was taken (no damage, or already dead).
        /// </summary>
        public bool Injure(float amount, ComponentCreature attacker, DamageType damageType, string cause = null, bool ignoreInvulnerability = false, Vector3 hitDirection = default)
        {
            if (amount <= 0f || IsDead())
            {
                return false;
            }
            Health = MathUtils.Max(Health - amount / MaxHealth, 0f);
            return true;
        }
    }
}
