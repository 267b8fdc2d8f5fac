using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A particle system with a fixed set of particles of type T drawn from Texture, which is cut
    /// into TextureSlotsCount x TextureSlotsCount slots.
    /// </summary>
    public abstract class ParticleSystem<T> : ParticleSystemBase where T : Particle, new()
    {
        private TexturedBatch3D m_batch;

        public T[] Particles { get; }

        public Texture2D Texture;

        public int TextureSlotsCount = 1;

        /// <summary>
        /// The batch the particles are drawn into: alpha-tested, reading depth, from Texture.
        /// </summary>
        public virtual TexturedBatch3D Batch => m_batch ??= SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead);

        protected ParticleSystem(int particlesCount)
        {
            Particles = new T[particlesCount];
            for (int i = 0; i < particlesCount; i++)
            {
                Particles[i] = new T();
            }
        }
    }
}
