using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace Craft
{
    /// <summary>
    /// A living entity: its kind and the components that make it up. Potions and food act on it
    /// through its ComponentEffects.
    /// </summary>
    public partial class ComponentCreature : ComponentEntity, IEffectAble
    {
        public EntityId EntityId { get; private set; }

        public ComponentHealth ComponentHealth { get; private set; }

        /// <summary>
        /// The creature's health, as a fraction of its full health.
        /// </summary>
        public float Health => ComponentHealth.Health;

        public ComponentCreatureModel ComponentCreatureModel { get; private set; }

        public ComponentEffects ComponentEffects { get; private set; }

        public ComponentLocomotion ComponentLocomotion { get; private set; }

        public ComponentCreatureSounds ComponentCreatureSounds { get; private set; }

        public ComponentSpawn ComponentSpawn { get; private set; }

        /// <summary>
        /// The knot of the lead the creature is on, or null.
        /// </summary>
        public LeadKnot LeadKnot { get; set; }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            EntityId = valuesDictionary.GetValue<EntityId>("EntityId");
            ComponentHealth = Entity.FindComponent<ComponentHealth>(true);
            ComponentCreatureModel = Entity.FindComponent<ComponentCreatureModel>(true);
            ComponentEffects = Entity.FindComponent<ComponentEffects>();
            ComponentLocomotion = Entity.FindComponent<ComponentLocomotion>();
            ComponentCreatureSounds = Entity.FindComponent<ComponentCreatureSounds>();
            ComponentSpawn = Entity.FindComponent<ComponentSpawn>();
        }

        /// <summary>
        /// The harm the creature's blows and throws do to target: the "AttackPower" of its template
        /// (1 when it has none), raised by its effects.
        /// </summary>
        public float CalculateDamage(ComponentBody target)
        {
            return ValuesDictionary.GetValue("AttackPower", 1f) * (1f + (ComponentEffects?.MeleeDamageBoost ?? 0f));
        }

        /// <summary>
        /// Only a player gets hungry; other creatures ignore exhaustion.
        /// </summary>
        public virtual void IncreaseExhaustion(ExhaustionType exType)
        {
        }
    }
}
