using System.Collections.Generic;
using Core.Graphics;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// Runs the world's particle systems: each frame every system is simulated, and the ones whose
    /// effect is over are dropped.
    /// </summary>
    public class SubsystemParticles : Subsystem, IUpdateable
    {
        private readonly List<ParticleSystemBase> m_particleSystems = new List<ParticleSystemBase>();

        public PrimitivesRenderer3D PrimitivesRenderer { get; } = new PrimitivesRenderer3D();

        public int UpdateOrder => 0;

        public void AddParticleSystem(ParticleSystemBase particleSystem)
        {
            particleSystem.SubsystemParticles = this;
            m_particleSystems.Add(particleSystem);
        }

        public void RemoveParticleSystem(ParticleSystemBase particleSystem)
        {
            m_particleSystems.Remove(particleSystem);
        }

        public bool ContainsParticleSystem(ParticleSystemBase particleSystem)
        {
            return m_particleSystems.Contains(particleSystem);
        }

        public void Update(float dt)
        {
            for (int i = m_particleSystems.Count - 1; i >= 0; i--)
            {
                if (m_particleSystems[i].Simulate(dt))
                {
                    m_particleSystems.RemoveAt(i);
                }
            }
        }
    }
}
