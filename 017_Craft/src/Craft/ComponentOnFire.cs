using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Whether an entity burns: it catches fire in a cell of fire or lava and burns on for
    /// BurnDuration seconds after leaving it. Updating can be stopped (creative players never
    /// catch fire).
    /// </summary>
    public class ComponentOnFire : Component, IUpdateable
    {
        private const float BurnDuration = 5f;

        private ComponentBody m_componentBody;
        private bool m_updateEnabled = true;
        private float m_fireDuration;

        public bool IsOnFire => m_fireDuration > 0f;

        public int UpdateOrder => 0;

        public void StartUpdate()
        {
            m_updateEnabled = true;
        }

        public void StopUpdate()
        {
            m_updateEnabled = false;
        }

        public void StopBurning()
        {
            m_fireDuration = 0f;
        }

        public void Update(float dt)
        {
            if (!m_updateEnabled)
                return;
            var position = m_componentBody.Position;
            var contents = (ItemId)Project.SSTerrain.Terrain.GetCellContents(Terrain.ToCell(position.X), Terrain.ToCell(position.Y), Terrain.ToCell(position.Z));
            m_fireDuration = contents == ItemId.Fire || contents == ItemId.Flowing_Lava ? BurnDuration : m_fireDuration - dt;
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_componentBody = Entity.FindComponent<ComponentBody>(true);
        }
    }
}
