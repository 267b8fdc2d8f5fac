/*
 * Injures the player with cactus damage at most once per 0.5 seconds of game time. Damage is dealt
 * when the block under the player's body has contents 81, or when a position recorded by
 * TouchCactus is still within reach along the axis picked by the recorded face. The touch record
 * is dropped once the player leaves that range.
 */
using WELDAZO.CraftLib;
using Core;
using XCraft.Craft.Controllers;

namespace Craft 
{
    class ComponentCactusDamage : CoreEntity.Component, IUpdateable
    {
        /// <summary>
        /// Tolerance along the face's own axis only; the other horizontal axis and Y each allow up
        /// to 1.0. For example, face 0 with the cactus at Z=5.0 and the player at Z=5.08 passes the
        /// Z test.
        /// </summary>
        private const float RadiusCactusDamage = 0.1f;

        public const float DelayCactusDamage = 0.5f;

        private SubsystemTime m_subsystemTime;

        private ComponentPlayer m_componentPlayer;

        private double m_nextUpdateTimeCactusDamage;

        private int m_cellFaceCactus;

        private Vector3? m_cactusPosition;

        public int UpdateOrder => 0;

        private bool IsCactusUnderPlayer()
        {
            int? val = m_componentPlayer.Body.StandingOnValue;
            if (val.HasValue)
            {
                return Terrain.ExtractContents(val.Value) == 81;
            }
            return false;
        }

        private bool IsCactusInDamageDistance()
        {
            // Faces 0 and 2 test Z closely, and faces 1 and 3 test X; any other face returns
            // false. The caller must ensure m_cactusPosition has a value.
            if (m_cellFaceCactus == 0 || m_cellFaceCactus == 2)
            {
                return MathUtils.Abs(m_cactusPosition.Value.Z - m_componentPlayer.Body.Position.Z) <= RadiusCactusDamage && (double)MathUtils.Abs(m_cactusPosition.Value.Y - m_componentPlayer.Body.Position.Y) <= 1.0 && MathUtils.Abs(m_cactusPosition.Value.X - m_componentPlayer.Body.Position.X) <= 1.0;
            }
            if (m_cellFaceCactus == 1 || m_cellFaceCactus == 3)
            {
                return (MathUtils.Abs(m_cactusPosition.Value.X - m_componentPlayer.Body.Position.X) <= RadiusCactusDamage && (double)MathUtils.Abs(m_cactusPosition.Value.Y - m_componentPlayer.Body.Position.Y) <= 1.0 && MathUtils.Abs(m_cactusPosition.Value.Z - m_componentPlayer.Body.Position.Z) <= 1.0);
            }
            return false;
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            m_componentPlayer = Entity.FindComponent<ComponentPlayer>(throwOnError: true);
            m_subsystemTime = Project.FindSubsystem<SubsystemTime>(throwOnError: true);
        }

        public void Update(float dt)
        {
            // Standing is checked first, so standing on and touching a cactus in the same tick
            // still injures only once.
            if (!(m_subsystemTime.GameTime - m_nextUpdateTimeCactusDamage < 0.5) && IsCactusUnderPlayer())
            {
                m_nextUpdateTimeCactusDamage = m_subsystemTime.GameTime;
                float damage = DamageController.CalculateDamage(DamageType.Cactus, m_componentPlayer.EntityId);
                m_componentPlayer.ComponentHealth.Injure(damage, null, DamageType.Cactus, null, false, default(Vector3));
            }
            else if (m_cactusPosition.HasValue && !(m_subsystemTime.GameTime - m_nextUpdateTimeCactusDamage < 0.5))
            {
                // The timer resets before the range test, so a failed test also starts a fresh 0.5
                // s wait.
                m_nextUpdateTimeCactusDamage = m_subsystemTime.GameTime;
                if (IsCactusInDamageDistance())
                {
                    float damage = DamageController.CalculateDamage(DamageType.Cactus, m_componentPlayer.EntityId);
                    m_componentPlayer.ComponentHealth.Injure(damage, null, DamageType.Cactus, null, false, default(Vector3));
                }
                else
                {
                    // Side damage stays off until TouchCactus is called again.
                    m_cactusPosition = null;
                }
            }
        }

        /// <summary>
        /// Only records the touch; any damage comes from a later Update.
        /// </summary>
        public void TouchCactus(Vector3 cactusPosition, int cellFaceCactus)
        {
            m_cactusPosition = cactusPosition;
            m_cellFaceCactus = cellFaceCactus;
        }
    }
}
