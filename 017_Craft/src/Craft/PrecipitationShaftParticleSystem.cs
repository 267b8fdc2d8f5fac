using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// Rain drops or snowflakes falling in one column of the world, seen from one view: they start
    /// above the camera and end at YLimit; the more Intensity, the more of them.
    /// </summary>
    public class PrecipitationShaftParticleSystem : ParticleSystem<PrecipitationShaftParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public float Speed;
        }

        private readonly Random m_random;

        private readonly SubsystemTerrain m_subsystemTerrain;

        private View m_view;

        private PrecipitationType m_type;

        private Vector2 m_point;

        public float Intensity;

        public float YLimit;

        public Color Color;

        public PrecipitationShaftParticleSystem(Random random, SubsystemTerrain subsystemTerrain) : base(8)
        {
            m_random = random;
            m_subsystemTerrain = subsystemTerrain;
        }

        public void Reset(View view, PrecipitationType type, Vector2 point)
        {
            m_view = view;
            m_point = point;
            foreach (Particle particle in Particles)
            {
                particle.IsActive = false;
            }
            ResetType(type);
        }

        public void ResetType(PrecipitationType type)
        {
            m_type = type;
            Texture = ContentManager.Get<Texture2D>(type == PrecipitationType.Rain ? "Textures/RainDrops" : "Textures/Snowflakes");
            _batch = null;
        }

        public override bool Simulate(float dt)
        {
            float top = MathUtils.Max(m_view.ActiveCamera.ViewPosition.Y + 12f, YLimit);
            foreach (Particle particle in Particles)
            {
                if (particle.IsActive)
                {
                    particle.Position.Y -= particle.Speed * dt;
                    particle.IsActive = particle.Position.Y > YLimit;
                }
                else if (m_random.Bool(2f * Intensity * dt))
                {
                    particle.IsActive = true;
                    particle.Position = new Vector3(m_point.X + m_random.UniformFloat(0f, 1f), top, m_point.Y + m_random.UniformFloat(0f, 1f));
                    particle.Speed = m_type == PrecipitationType.Rain ? 20f : 3f;
                    particle.Size = m_type == PrecipitationType.Rain ? new Vector2(0.02f, 0.5f) : new Vector2(0.08f);
                    particle.Color = Color;
                }
            }
            // A shaft ends only when the weather frees it.
            return false;
        }
    }
}
