using System.Collections.Generic;
using CoreEntity;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The world's creatures.
    /// </summary>
    public partial class SubsystemCreatureSpawn : Subsystem
    {
        private readonly List<ComponentCreature> m_creatures = new List<ComponentCreature>();

        public IEnumerable<ComponentCreature> Creatures => m_creatures;

        /// <summary>
        /// Animals that attack when near, the wolf among them.
        /// </summary>
        public static bool IsAggressiveAnimal(EntityId entityId)
        {
            return entityId == EntityId.Wolf || entityId == EntityId.Lion || entityId == EntityId.GrizzlyBear || entityId == EntityId.PolarBear || entityId == EntityId.AggressiveFish;
        }

        public override void OnEntityAdded(Entity entity)
        {
            m_creatures.AddRange(entity.FindComponents<ComponentCreature>());
        }

        public override void OnEntityRemoved(Entity entity)
        {
            foreach (ComponentCreature creature in entity.FindComponents<ComponentCreature>())
            {
                m_creatures.Remove(creature);
            }
        }
    }
}
