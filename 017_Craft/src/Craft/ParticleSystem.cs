using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A particle system with a fixed set of particles of type T drawn from Texture, which is cut
    /// into TextureSlotsCount x TextureSlotsCount slots.
    /// </summary>
    public abstract class ParticleSystem<T> : ParticleSystemBase where T : Particle, new()
    {
        protected TexturedBatch3D _batch;

        public T[] Particles { get; }

        public Texture2D Texture;

        public int TextureSlotsCount = 1;

        /// <summary>
        /// The batch the particles are drawn into: alpha-tested, reading depth, from Texture.
        /// </summary>
        public virtual TexturedBatch3D Batch => _batch ??= SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead);

        protected ParticleSystem(int particlesCount)
        {
            Particles = new T[particlesCount];
            for (int i = 0; i < particlesCount; i++)
            {
                Particles[i] = new T();
            }
        }

        /// <summary>
        /// Each active particle becomes a quad facing the camera, turned by its Rotation about the
        /// view direction, showing its texture slot (mirrored by FlipX/FlipY).
        /// </summary>
        public override void Draw(Camera camera)
        {
            Vector3 right = Vector3.Normalize(Vector3.Cross(camera.ViewDirection, camera.ViewUp));
            Vector3 up = Vector3.Cross(right, camera.ViewDirection);
            float slotSize = 1f / TextureSlotsCount;
            foreach (T particle in Particles)
            {
                if (!particle.IsActive)
                {
                    continue;
                }
                float cos = MathUtils.Cos(particle.Rotation);
                float sin = MathUtils.Sin(particle.Rotation);
                Vector3 halfWidth = 0.5f * particle.Size.X * (cos * right + sin * up);
                Vector3 halfHeight = 0.5f * particle.Size.Y * (cos * up - sin * right);
                float u1 = particle.TextureSlot % TextureSlotsCount * slotSize;
                float v1 = particle.TextureSlot / TextureSlotsCount * slotSize;
                float u2 = u1 + slotSize;
                float v2 = v1 + slotSize;
                if (particle.FlipX)
                {
                    (u1, u2) = (u2, u1);
                }
                if (particle.FlipY)
                {
                    (v1, v2) = (v2, v1);
                }
                Vector3 p = particle.Position;
                Batch.QueueQuad(p - halfWidth + halfHeight, p + halfWidth + halfHeight, p + halfWidth - halfHeight, p - halfWidth - halfHeight, new Vector2(u1, v1), new Vector2(u2, v1), new Vector2(u2, v2), new Vector2(u1, v2), particle.Color);
            }
        }
    }
}
