using System.Collections.Generic;
using Core;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The players of the world, in the order their entities were added; the first is the local one.
    /// </summary>
    public class SubsystemPlayers : Subsystem
    {
        private readonly List<ComponentPlayer> m_componentPlayers = new List<ComponentPlayer>();

        public ReadOnlyList<ComponentPlayer> ComponentPlayers => new ReadOnlyList<ComponentPlayer>(m_componentPlayers);

        public override void OnEntityAdded(Entity entity)
        {
            ComponentPlayer componentPlayer = entity.FindComponent<ComponentPlayer>();
            if (componentPlayer != null)
            {
                m_componentPlayers.Add(componentPlayer);
            }
        }

        public override void OnEntityRemoved(Entity entity)
        {
            ComponentPlayer componentPlayer = entity.FindComponent<ComponentPlayer>();
            if (componentPlayer != null)
            {
                m_componentPlayers.Remove(componentPlayer);
            }
        }
    }
}
