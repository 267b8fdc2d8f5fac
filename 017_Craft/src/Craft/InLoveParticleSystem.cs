using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// Hearts rising over a creature in love, for as long as it stays in love: the breeding
    /// behaviour moves Position with the creature and removes the system.
    /// </summary>
    public class InLoveParticleSystem : ParticleSystem<InLoveParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public float TimeToLive;
        }

        private readonly Random m_random = new Random();

        public Vector3 Position;

        public InLoveParticleSystem() : base(3)
        {
            Texture = ContentManager.Get<Texture2D>("Textures/InLoveHeart");
        }

        public override bool Simulate(float dt)
        {
            foreach (Particle particle in Particles)
            {
                if (particle.IsActive)
                {
                    particle.TimeToLive -= dt;
                    particle.Position.Y += 0.5f * dt;
                    particle.IsActive = particle.TimeToLive > 0f;
                }
                else if (m_random.Bool(dt))
                {
                    particle.IsActive = true;
                    particle.TimeToLive = 1.5f;
                    particle.Position = Position + new Vector3(m_random.UniformFloat(-0.4f, 0.4f), 0f, m_random.UniformFloat(-0.4f, 0.4f));
                    particle.Size = new Vector2(0.25f);
                    particle.Color = Color.White;
                }
            }
            return false;
        }
    }
}
