using System;
using System.Collections.Generic;
using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Chases and attacks Target while it lives and is an enemy: a creature of a kind the
    /// template's "Enemies" lists (entity ids, comma separated). Within reach the creature strikes
    /// it once a second.
    /// </summary>
    public class ComponentChaseBehavior : ComponentBehavior, IUpdateable
    {
        private const float AttackRange = 1.5f;

        private readonly HashSet<EntityId> m_enemies = new HashSet<EntityId>();

        private ComponentCreature m_creature;

        private ComponentPathfinding m_componentPathfinding;

        private SubsystemTime m_subsystemTime;

        private double m_nextAttackTime;

        public ComponentCreature Target { get; set; }

        public override float ImportanceLevel => IsEnemy(Target) ? 200f : 0f;

        public int UpdateOrder => 0;

        public bool IsEnemy(ComponentCreature creature)
        {
            return creature != null && creature.Health > 0f && m_enemies.Contains(creature.EntityId);
        }

        public void Update(float dt)
        {
            if (!IsActive || !IsEnemy(Target))
            {
                return;
            }
            ComponentBody body = Target.Body;
            if (Vector3.Distance(body.Position, m_creature.Body.Position) > AttackRange)
            {
                m_componentPathfinding.SetDestination(body.Position, 1f, AttackRange, 0, false, true, false, body);
            }
            else if (m_subsystemTime.GameTime >= m_nextAttackTime)
            {
                m_nextAttackTime = m_subsystemTime.GameTime + 1.0;
                m_creature.ComponentCreatureModel.LookAtOrder = Target.ComponentCreatureModel.EyePosition;
                Target.ComponentHealth.Injure(m_creature.CalculateDamage(body), m_creature, DamageType.Player);
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_creature = Entity.FindComponent<ComponentCreature>(true);
            m_componentPathfinding = Entity.FindComponent<ComponentPathfinding>(true);
            m_subsystemTime = Project.FindSubsystem<SubsystemTime>(true);
            foreach (string enemy in valuesDictionary.GetValue("Enemies", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                m_enemies.Add(Enum.Parse<EntityId>(enemy));
            }
        }
    }
}
