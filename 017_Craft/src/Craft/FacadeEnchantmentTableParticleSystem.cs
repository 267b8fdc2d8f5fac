using Core;

namespace Craft
{
    /// <summary>
    /// The particles of an enchantment table at work, shown and hidden together: stars drifting
    /// into it, lines rising from it and bubbles of its aura.
    /// </summary>
    public class FacadeEnchantmentTableParticleSystem
    {
        public static Color Color = new Color(170, 90, 255);

        private readonly ParticleSystemBase[] m_particleSystems;

        private SubsystemParticles m_subsystemParticles;

        public Vector3 StartedPos { get; }

        public FacadeEnchantmentTableParticleSystem(Vector3 position)
        {
            StartedPos = position;
            m_particleSystems = new ParticleSystemBase[]
            {
                new EnchantmentTableStarParticleSystem(this),
                new EnchantmentTableLineParticleSystem(this),
                new EnchantmentTableAuraBubbleParticleSystem(this)
            };
        }

        public void Show(SubsystemParticles subsystemParticles)
        {
            m_subsystemParticles = subsystemParticles;
            foreach (ParticleSystemBase particleSystem in m_particleSystems)
            {
                subsystemParticles.AddParticleSystem(particleSystem);
            }
        }

        public void Hide()
        {
            foreach (ParticleSystemBase particleSystem in m_particleSystems)
            {
                m_subsystemParticles?.RemoveParticleSystem(particleSystem);
            }
        }
    }
}
