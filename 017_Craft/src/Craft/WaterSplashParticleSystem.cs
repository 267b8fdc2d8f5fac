using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// Drops thrown up where something fell into water; over after a second.
    /// </summary>
    public class WaterSplashParticleSystem : ParticleSystem<WaterSplashParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public Vector3 Velocity;
        }

        private const float Duration = 1f;

        private readonly Random m_random = new Random();

        private float m_time;

        public WaterSplashParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position) : this(position, "Textures/WaterSplash", Color.White)
        {
        }

        protected WaterSplashParticleSystem(Vector3 position, string texture, Color color) : base(8)
        {
            Texture = ContentManager.Get<Texture2D>(texture);
            foreach (Particle particle in Particles)
            {
                particle.IsActive = true;
                particle.Position = position;
                particle.Velocity = new Vector3(m_random.UniformFloat(-1f, 1f), m_random.UniformFloat(2f, 4f), m_random.UniformFloat(-1f, 1f));
                particle.Size = new Vector2(0.1f);
                particle.Color = color;
            }
        }

        public override bool Simulate(float dt)
        {
            foreach (Particle particle in Particles)
            {
                particle.Velocity.Y -= ComponentBody.Gravity * dt;
                particle.Position += particle.Velocity * dt;
            }
            return (m_time += dt) > Duration;
        }
    }
}
