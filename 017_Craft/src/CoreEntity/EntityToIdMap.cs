using System.Collections.Generic;

namespace CoreEntity
{
    /// <summary>
    /// Entities to the ids they are saved under; 0 for an entity that is not saved.
    /// </summary>
    public class EntityToIdMap
    {
        private readonly Dictionary<Entity, int> m_map;

        public EntityToIdMap(Dictionary<Entity, int> map)
        {
            m_map = map;
        }

        public int FindId(Entity entity)
        {
            if (entity == null)
            {
                return 0;
            }
            m_map.TryGetValue(entity, out int id);
            return id;
        }
    }
}
