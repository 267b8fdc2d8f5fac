using System.Collections.Generic;

namespace CoreEntity
{
    /// <summary>
    /// Saved entity ids to the entities loaded for them, so components can restore references.
    /// </summary>
    public class IdToEntityMap
    {
        private readonly Dictionary<int, Entity> m_map;

        public IdToEntityMap(Dictionary<int, Entity> map)
        {
            m_map = map;
        }

        public Entity FindEntity(int id)
        {
            m_map.TryGetValue(id, out Entity entity);
            return entity;
        }
    }
}
