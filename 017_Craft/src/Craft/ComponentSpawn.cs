using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// How an entity comes into and leaves the world: it fades in over SpawnDuration seconds and,
    /// once told to despawn, is removed after DespawnDuration seconds.
    /// </summary>
    public class ComponentSpawn : Component, IUpdateable
    {
        private double? m_despawnTime;

        public float SpawnDuration { get; set; }

        public float DespawnDuration { get; set; }

        public int UpdateOrder => 0;

        public void Despawn()
        {
            if (m_despawnTime == null)
                m_despawnTime = Project.SSTime.GameTime + DespawnDuration;
        }

        public void Update(float dt)
        {
            if (m_despawnTime.HasValue && Project.SSTime.GameTime >= m_despawnTime.Value && Entity.IsAddedToProject)
                Project.RemoveEntity(Entity, true);
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            SpawnDuration = valuesDictionary.GetValue("SpawnDuration", 0f);
            DespawnDuration = valuesDictionary.GetValue("DespawnDuration", 0f);
        }
    }
}
