using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Hitpoints of an entity that is no creature (a cart). Damage wears them down; at 0 the
    /// entity drops what the damage lets it drop and leaves the world.
    /// </summary>
    public class ComponentDamage : Component
    {
        private ComponentNotAliveEntity _entity;

        public float Hitpoints { get; private set; }

        /// <summary>
        /// The entity first shapes the impact (creative player hits destroy it at once); an entity
        /// that can't receive damage takes none. withDrop false destroys it without a drop.
        /// </summary>
        public void Damage(float amount, Vector3 direction, ComponentCreature attacker, DamageType damageType, bool withDrop)
        {
            if (Hitpoints <= 0f || (_entity != null && !_entity.CanReceiveDamage))
            {
                return;
            }
            _entity?.ProduceImpact(ref amount, attacker, damageType, direction);
            Hitpoints = MathUtils.Max(Hitpoints - amount, 0f);
            if (Hitpoints > 0f)
            {
                return;
            }
            if (_entity != null && withDrop && _entity.CanGetDrop(damageType))
            {
                _entity.DropDeathItems(attacker?.Entity.FindComponent<ComponentPlayer>());
            }
            if (Entity.IsAddedToProject)
            {
                Project.RemoveEntity(Entity, true);
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Hitpoints = valuesDictionary.GetValue("Hitpoints", 1f);
            _entity = Entity.FindComponent<ComponentNotAliveEntity>();
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("Hitpoints", Hitpoints);
        }
    }
}
