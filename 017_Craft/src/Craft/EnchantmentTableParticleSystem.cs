/*
 * Three particle systems build the enchantment-table effect around the StartedPos of a shared
 * facade object, all tinted with the facade's static Color. Stars spawn in a cube around that
 * point and fly inward until they reach it. Line and aura sprites sit on the point and fade out
 * over a fixed time to live. In the line and aura systems, each slot is allowed to respawn only
 * once the slot it watches is nearly spent. Each system's Draw sets a visibility flag when the
 * point is close and in front of the camera, and Simulate steps particles only while that flag is
 * set, then clears it. Simulate always returns false.
 */
using Core;
using Core.Graphics;

namespace Craft
{
    public class EnchantmentTableStarParticleSystem : ParticleSystem<EnchantmentTableStarParticleSystem.Particle>
    {
        /// <summary>
        /// Raised by Draw and cleared at the end of every Simulate call, so particles only move on
        /// steps that follow a draw.
        /// </summary>
        private bool _visible;

        private readonly FacadeEnchantmentTableParticleSystem _facadeEnchantmentTable;
        private readonly Random _random = new Random();

        public EnchantmentTableStarParticleSystem(FacadeEnchantmentTableParticleSystem facadeEnchantmentTable) : base(6)
        {
            _facadeEnchantmentTable = facadeEnchantmentTable;
            Texture = ContentManager.Get<Texture2D>("Textures/SplashPotionParticle");
            TextureSlotsCount = 1;
        }

        /// <summary>
        /// Static, so every star system shares the same 0.6 spawn half-size.
        /// </summary>
        private static float _radius = 0.6f;

        public override TexturedBatch3D Batch
        {
            get
            {
                if (_batch == null)
                {
                    // Built on first access, reading the night-vision flag and player light
                    // position only at that moment.
                    _batch = SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead, null,
                        BlendState.NonPremultiplied, SamplerState.PointClamp, null, null,
                        ComponentEffects.PlayerHasNightVision ? 1 : 0, ComponentPlayer.PlayerLightPos);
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
                    Particle particle = Particles[i];
                    if (particle.IsActive)
                    {
                        // A star keeps flying until it is within about 0.316 units of the center
                        // (squared distance 0.1). It is then switched off and respawns on the next
                        // visible step.
                        if (Vector3.DistanceSquared(particle.Position, _facadeEnchantmentTable.StartedPos) > 0.1f)
                        {
                            particle.Rotation += 0.1f;
                            // The shrink and spin are applied once per visible step and are not
                            // scaled by dt. At 0.97 per step, a star's size falls to about 74%
                            // after ten steps.
                            particle.Size *= 0.97f;
                            particle.Position += particle.Velocity * dt;
                            particle.TextureSlot = 0;
                        }
                        else
                        {
                            particle.IsActive = false;
                        }
                    }
                    else
                    {
                        particle.IsActive = true;
                        // The spawn point lies inside a cube of half-size 0.6 around the center,
                        // not on a sphere.
                        particle.Position = _facadeEnchantmentTable.StartedPos + _radius * new Vector3(
                            _random.UniformFloat(-1, 1),
                            _random.UniformFloat(-1, 1),
                            _random.UniformFloat(-1, 1)
                        );
                        // The velocity points straight at the center at 0.2 to 0.4 units per
                        // second. A star spawned 0.5 units out at 0.25 units per second therefore
                        // needs under two seconds to reach the cutoff.
                        Vector3 v = Vector3.Normalize(_facadeEnchantmentTable.StartedPos - particle.Position);
                        particle.Velocity = v * _random.UniformFloat(0.2f, 0.4f);
                        particle.Color = FacadeEnchantmentTableParticleSystem.Color;
                        particle.Size = new Vector2(0.12f);
                        particle.FlipX = _random.UniformInt(0, 1) == 0;
                        particle.FlipY = _random.UniformInt(0, 1) == 0;
                        particle.Rotation = _random.UniformFloat(0, 2.0f * MathUtils.PI);
                    }
                }
            }

            // The flag is cleared on every call, including calls where it was already false.
            _visible = false;
            return false;
        }

        public override void Draw(Camera camera)
        {
            var dot = Vector3.Dot(_facadeEnchantmentTable.StartedPos - camera.ViewPosition, camera.ViewDirection);
            // Drawing requires the point to lie between 0.5 units behind and 16 units ahead along
            // the view direction, and within a straight-line distance of 16 units.
            if (dot > -0.5f && dot <= 16.0f && Vector3.DistanceSquared(_facadeEnchantmentTable.StartedPos, camera.ViewPosition) <= 16.0 * 16.0)
            {
                _visible = true;
                base.Draw(camera);
            }
        }

        public class Particle : Craft.Particle
        {
            public Vector3 Velocity;
        }
    }

    /// <summary>
    /// Up to three line sprites are stacked on the center, with their spawns staggered so that they
    /// overlap.
    /// </summary>
    public class EnchantmentTableLineParticleSystem : ParticleSystem<EnchantmentTableLineParticleSystem.Particle>
    {
        private bool _visible;

        private readonly FacadeEnchantmentTableParticleSystem _facadeEnchantmentTable;
        private readonly Random _random = new Random();

        public EnchantmentTableLineParticleSystem(FacadeEnchantmentTableParticleSystem facadeEnchantmentTable) : base(3)
        {
            _facadeEnchantmentTable = facadeEnchantmentTable;
            Texture = ContentManager.Get<Texture2D>("Textures/EnchantmentTable/Line");
            TextureSlotsCount = 1;
        }

        public override TexturedBatch3D Batch
        {
            get
            {
                if (_batch == null)
                {
                    _batch = SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead, null,
                        BlendState.NonPremultiplied, SamplerState.PointClamp, null, null,
                        ComponentEffects.PlayerHasNightVision ? 1 : 0, ComponentPlayer.PlayerLightPos);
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
                    Particle particle = Particles[i];
                    // Slot 0 watches slot 1, and every other slot watches slot 0.
                    Particle prevParticle = i == 0 ? Particles[1] : Particles[0];

                    // A watched slot that has never spawned still holds -1. Either that or a
                    // remaining life under 0.5 seconds allows the watching slot to spawn.
                    bool condition = prevParticle.TimeToLive == -1 || prevParticle.TimeToLive < 0.5f;
                    // Tracing from a fresh start: slot 0 spawns at once because slot 1 holds -1.
                    // Slots 1 and 2 then wait until slot 0 is below 0.5, which takes 0.7 seconds,
                    // and both spawn on the same step. After slot 0 expires, it waits in turn for
                    // slot 1 to drop below 0.5.
                    if (particle.IsActive)
                    {
                        // Life only counts down while the particle is active, so an expired slot
                        // keeps its value at or below 0. That still satisfies the spawn condition
                        // for any slot watching it.
                        particle.TimeToLive -= dt;
                        if (particle.TimeToLive > 0)
                        {
                            // The shrink (1% per step) and the rotation are per visible step, not
                            // per second.
                            particle.Size *= 0.99f;
                            particle.Rotation += 0.025f;
                            particle.TextureSlot = 0;
                        }
                        else
                        {
                            particle.IsActive = false;
                        }
                    }
                    else if (condition)
                    {
                        particle.IsActive = true;
                        particle.Position = _facadeEnchantmentTable.StartedPos;
                        particle.Color = FacadeEnchantmentTableParticleSystem.Color;
                        // Each line is a tall 0.2 by 0.8 sprite that lasts 1.2 seconds and gets a
                        // random rotation and flip.
                        particle.Size = new Vector2(0.2f, 0.8f);
                        particle.TimeToLive = 1.2f;
                        particle.FlipX = _random.UniformInt(0, 1) == 0;
                        particle.FlipY = _random.UniformInt(0, 1) == 0;
                        particle.Rotation = _random.UniformFloat(0, 2.0f * MathUtils.PI);
                    }
                }
            }

            _visible = false;
            return false;
        }
        
        public override void Draw(Camera camera)
        {
            var dot = Vector3.Dot(_facadeEnchantmentTable.StartedPos - camera.ViewPosition, camera.ViewDirection);
            if (dot > -0.5f && dot <= 16.0f && Vector3.DistanceSquared(_facadeEnchantmentTable.StartedPos, camera.ViewPosition) <= 16.0 * 16.0)
            {
                _visible = true;
                base.Draw(camera);
            }
        }

        public class Particle : Craft.Particle
        {
            public float TimeToLive = -1f;
        }
    }

    /// <summary>
    /// Two pulsing aura sprites on the center, each allowed to spawn only once the other has less
    /// than 0.8 seconds left.
    /// </summary>
    public class EnchantmentTableAuraBubbleParticleSystem : ParticleSystem<EnchantmentTableAuraBubbleParticleSystem.Particle>
    {
        private bool _visible;

        private readonly FacadeEnchantmentTableParticleSystem _facadeEnchantmentTable;
        private readonly Random _random = new Random();

        public EnchantmentTableAuraBubbleParticleSystem(FacadeEnchantmentTableParticleSystem facadeEnchantmentTable) : base(2)
        {
            Texture = ContentManager.Get<Texture2D>("Textures/EnchantmentTable/AuraBubble");
            TextureSlotsCount = 1;
            _facadeEnchantmentTable = facadeEnchantmentTable;
        }

        public override TexturedBatch3D Batch
        {
            get
            {
                if (_batch == null)
                {
                    _batch = SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead, null,
                        BlendState.NonPremultiplied, SamplerState.PointClamp, null, null,
                        ComponentEffects.PlayerHasNightVision ? 1 : 0, ComponentPlayer.PlayerLightPos);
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
                    Particle particle = Particles[i];
                    // The two slots watch each other. Slot 0 spawns first, and slot 1 follows 1.2
                    // seconds later, when slot 0's two-second life drops below 0.8.
                    Particle prevParticle = i == 0 ? Particles[1] : Particles[0];
                    
                    // -1 marks a slot that has never spawned, which lets the very first aura
                    // appear without waiting.
                    bool condition = prevParticle.TimeToLive == -1 || prevParticle.TimeToLive < 0.8f;

                    if (particle.IsActive)
                    {
                        // The countdown runs only while the particle is active. Once it reaches 0
                        // or below, the slot is switched off and left waiting for its partner.
                        particle.TimeToLive -= dt;
                        if (particle.TimeToLive > 0)
                        {
                            // The size is multiplied by 0.98 on each visible step, independent of
                            // dt.
                            particle.Size *= 0.98f;
                            particle.TextureSlot = 0;
                        }
                        else
                        {
                            particle.IsActive = false;
                        }
                    }
                    else if (condition)
                    {
                        particle.IsActive = true;
                        particle.Position = _facadeEnchantmentTable.StartedPos;
                        particle.Color = FacadeEnchantmentTableParticleSystem.Color;
                        // Aura sprites start square at 0.56 units and are never rotated, only
                        // randomly flipped.
                        particle.Size = new Vector2(0.56f);
                        particle.TimeToLive = 2f;
                        particle.FlipX = _random.UniformInt(0, 1) == 0;
                        particle.FlipY = _random.UniformInt(0, 1) == 0;
                    }
                }
            }

            _visible = false;
            // Like the other two systems, this one never reports itself as finished through
            // Simulate.
            return false;
        }

        public override void Draw(Camera camera)
        {
            var dot = Vector3.Dot(_facadeEnchantmentTable.StartedPos - camera.ViewPosition, camera.ViewDirection);
            if (dot > -0.5f && dot <= 16.0f && Vector3.DistanceSquared(_facadeEnchantmentTable.StartedPos, camera.ViewPosition) <= 16.0 * 16.0)
            {
                _visible = true;
                base.Draw(camera);
            }
        }

        public class Particle : Craft.Particle
        {
            public float TimeToLive = -1f;
        }
    }
}
