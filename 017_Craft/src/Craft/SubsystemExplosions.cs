using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Blasts: the pressure falls off from the centre to the edge of a ball whose radius grows
    /// with the pressure; a cell breaks where the pressure beats its block's resilience, TNT in
    /// the ball is lit and bedrock stays.
    /// </summary>
    public class SubsystemExplosions : Subsystem
    {
        /// <summary>
        /// The pressure of a block of TNT going off.
        /// </summary>
        public const float TntPressure = 150f;

        private SubsystemTerrain m_subsystemTerrain;
        private SubsystemExplosivesBlockBehavior m_subsystemExplosivesBlockBehavior;
        private SubsystemAudio m_subsystemAudio;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            m_subsystemExplosivesBlockBehavior = Project.FindSubsystem<SubsystemExplosivesBlockBehavior>();
            m_subsystemAudio = Project.FindSubsystem<SubsystemAudio>();
        }

        public static int GetRadius(float pressure) => (int)MathUtils.Round(MathUtils.Sqrt(pressure / 16f));

        public void AddExplosion(int x, int y, int z, float pressure, bool isIncendiary, bool noExplosionSound)
        {
            var center = new Vector3i(x, y, z);
            int radius = GetRadius(pressure);
            for (int dx = -radius; dx <= radius; dx++)
            for (int dy = -radius; dy <= radius; dy++)
            for (int dz = -radius; dz <= radius; dz++)
            {
                float distance = MathUtils.Sqrt(dx * dx + dy * dy + dz * dz);
                if (distance > radius)
                    continue;
                Vector3i p = center + new Vector3i(dx, dy, dz);
                int value = m_subsystemTerrain.Terrain.GetCellValue(p.X, p.Y, p.Z);
                var itemId = (ItemId)Terrain.ExtractContents(value);
                Block block = BlocksManager.Blocks[(int)itemId];
                if (itemId == ItemId.TNT && p != center)
                    m_subsystemExplosivesBlockBehavior?.IgniteFuse(p.X, p.Y, p.Z, false);
                else if (itemId != ItemId.Air && itemId != ItemId.Bedrock && (block == null || block.ExplosionResilience < pressure * (1f - distance / (radius + 1))))
                    m_subsystemTerrain.DestroyCell(p);
            }
            if (!noExplosionSound)
                m_subsystemAudio?.PlaySound("Audio/Explosion", 1f, 0f, 0f, 0f);
        }

        /// <summary>
        /// An item caught by lava or fire goes off if it is an explosive.
        /// </summary>
        public void TryExplodeBlock(int x, int y, int z, ItemId itemId)
        {
            if (itemId == ItemId.TNT)
                AddExplosion(x, y, z, TntPressure, false, false);
        }
    }
}
