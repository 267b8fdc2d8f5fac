using System.Collections.Generic;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The world's creatures.
    /// </summary>
    public partial class SubsystemCreatureSpawn : Subsystem
    {
        private readonly List<ComponentCreature> m_creatures = new List<ComponentCreature>();

        public IEnumerable<ComponentCreature> Creatures => m_creatures;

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
