/*
 * Spawns a short-lived burst of up to four small bubble sprites around a fixed point and keeps
 * them drifting until each one leaves cells whose content value is 8 or runs out of time. Draw and
 * Simulate share the _visible flag. Draw raises it only when the point lies within a depth band in
 * front of the camera. Simulate moves or respawns particles only when the flag is set, then clears
 * it. The system's own clock counts every Simulate call, drawn or not, and Simulate returns true
 * once more than two seconds have accumulated.
 */
using Core;
using Core.Graphics;

namespace Craft
{
    public class BubbleFishingParticleSystem : ParticleSystem<BubbleFishingParticleSystem.Particle>
    {
        /// <summary>
        /// Lifetime in seconds of the whole system. Simulate compares the running _duration total
        /// against it.
        /// </summary>
        private const float Duration = 2f;
        private float _duration;
        /// <summary>
        /// Set by Draw and cleared by a visible Simulate step, so particles only advance on steps
        /// that follow a draw.
        /// </summary>
        private bool _visible;

        private Vector3 _position;
        private float _radius;
        
        private SubsystemTerrain _subsystemTerrain;

        private readonly Random _random = new Random();

        public BubbleFishingParticleSystem(Vector3 pos) : base(4)
        {
            Texture = ContentManager.Get<Texture2D>("Textures/FishingBubble");
            _position = pos;
            
            TextureSlotsCount = 1;
            // With 1.8, the spawn offset from _position is at most 0.2 * 1.8 = 0.36 on each axis.
            _radius = 1.8f;

            _subsystemTerrain = GameManager.Project.FindSubsystem<SubsystemTerrain>();
        }

        public override TexturedBatch3D Batch
        {
            get
            {
                // The batch is built on first access, so the night-vision flag and player light
                // position are read once, at that moment.
                if (_batch == null)
                {
                    _batch = SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead, null,
                        BlendState.Premultiplied, SamplerState.PointClamp, null, null, ComponentEffects.PlayerHasNightVision ? 1 : 0, ComponentPlayer.PlayerLightPos);
                }

                return _batch;
            }
        }

        public override bool Simulate(float dt)
        {
            if (_visible)
            {
                for (int i = 0; i < Particles.Length; i++)
                {
                    // Particle is a class, so changes made through this local write straight into
                    // the Particles array.
                    Particle particle = Particles[i];
                    if (particle.IsActive)
                    {
                        particle.Time += dt;
                        if (particle.Time <= particle.Duration)
                        {
                            particle.Position = particle.Position + particle.Velocity * dt;
                            
                            // The cell under the particle's new position is checked after every
                            // move.
                            var cellPos = Terrain.ToCell(particle.Position);
                            var content = _subsystemTerrain.Terrain.GetCellContentsFast(cellPos);

                            // Any particle that enters a cell whose content value is not 8 is
                            // switched off. An inactive slot is respawned on the next visible
                            // step, so the four slots keep recycling until the system ends.
                            if (content != 8)
                            {
                                particle.IsActive = false;
                            }
                        }
                        else
                        {
                            particle.IsActive = false;
                        }
                    }
                    else
                    {
                        particle.IsActive = true;
                        // The Y component is drawn from 0 to 1, so every direction points level or
                        // upward.
                        var randomDir = new Vector3(
                            _random.UniformFloat(-1, 1),
                            _random.UniformFloat(0, 1),
                            _random.UniformFloat(-1, 1)
                        );
                        // The particle starts at or below _position, because the upward direction
                        // is subtracted, and then moves back along the same direction. For
                        // example, with randomDir = (0.5, 1, 0) it starts 0.18 units away in X and
                        // 0.36 units below, and rises at 0.1 units per second.
                        particle.Position = _position - 0.2f * _radius * randomDir;
                        particle.Color = Color.White;
                        particle.Velocity = 0.1f * randomDir;
                        particle.Size = new Vector2(_random.UniformFloat(0.08f, 0.12f));
                        particle.Time = 0.0f;
                        // At 0.1 units per second on each axis, a particle travels at most 0.15
                        // units per axis over its 0.5 to 1.5 second life.
                        particle.Duration = _random.UniformFloat(0.5f, 1.5f);
                    }
                }
                _visible = false;
            }

            // The lifetime total grows even on steps where nothing was drawn, so the two-second
            // limit counts real elapsed time.
            return (_duration += dt) > Duration;
        }

        public override void Draw(Camera camera)
        {
            // The dot product is the distance of _position along the camera's view direction. Only
            // points between 5 units behind and 48 units ahead are drawn, and only they are marked
            // visible.
            var dot = Vector3.Dot(_position - camera.ViewPosition, camera.ViewDirection);
            if (dot > -5.0f && dot <= 48.0f)
            {
                _visible = true;
                base.Draw(camera);
            }
        }

        /// <summary>
        /// Adds a per-particle clock, its own lifetime and a constant velocity to the base
        /// particle.
        /// </summary>
        public class Particle : Craft.Particle
        {
            public float Time;
            public float Duration;
            public Vector3 Velocity;
        }
    }
}
