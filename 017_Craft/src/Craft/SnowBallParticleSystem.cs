/*
 * Sprays a half-second burst of small snow particles from a point, tinted by the terrain light at
 * that point. Draw flags the system visible when the start point lies within a depth window in
 * front of the camera, and only the following Simulate moves, shrinks and respawns particles. The
 * system clock advances on every Simulate call and ends the system after 0.5 s. The particles draw
 * through their own batch.
 */
using System;

using Core.Graphics;
using CoreEntity;
using Core;
using Random = Core.Random;

namespace Craft
{
    public class SnowBallParticleSystem : ParticleSystem<SnowBallParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public float Time;

            public float Duration;

            public Vector3 Velocity;
        }

        private const float Duration = 0.50f;

        private SubsystemTerrain _subsystemTerrain; 

        private bool _visible;

        private float _duration;

        public Vector3 _startedPosition;

        private readonly Random _random = new Random();

        public SnowBallParticleSystem(Vector3 pos, SubsystemTerrain subsystemTerrain) : base(200)
        {
            _startedPosition = pos;
            Texture = ContentManager.Get<Texture2D>("Textures/SnowBallParticle");
            TextureSlotsCount = 1;
            _subsystemTerrain = subsystemTerrain;
        }

        /// <summary>
        /// The batch is created on first access and cached, so the night-vision flag and player
        /// light position are read only once.
        /// </summary>
        public override TexturedBatch3D Batch
        {
            get
            {
                if (_batch == null)
                {
                    _batch = SubsystemParticles.PrimitivesRenderer.TexturedBatch(Texture, true, 0, DepthStencilState.DepthRead, null, 
                        BlendState.Premultiplied, SamplerState.PointClamp, null, null,
                        ComponentEffects.PlayerHasNightVision? 1: 0, ComponentPlayer.PlayerLightPos);
                }
                return _batch;
            }
        }

        public override bool Simulate(float dt)
        {
            if (_visible)
            {
                // Time-based shrink factor: size falls to 10% per second. At dt = 0.05 each step
                // multiplies by about 0.891, and over the 0.5 s life size ends near 31.6%.
                float num = MathUtils.Pow(0.1f, dt);

                for (int i = 0; i < Particles.Length; i++)
                {
                    Particle particle = Particles[i];
                    if (particle.IsActive)
                    {
                        particle.Time += dt;

                        if (particle.Time <= particle.Duration)
                        {
                            particle.Size *= num;
                            particle.Position += particle.Velocity * dt;
                        }
                        else
                        {
                            particle.IsActive = false;
                        }
                    }
                    else
                    {
                        particle.TextureSlot = 0;
                        particle.IsActive = true;
                        particle.Position = _startedPosition;
                        particle.Velocity = new Vector3(_random.UniformFloat(-1f, 1f), _random.UniformFloat(0f, 1f), _random.UniformFloat(-1f, 1f));
                        // Gives sizes from 0.03 (random 0) to 0.06 (random 0.5) in both axes.
                        particle.Size = (((0.5f + _random.UniformFloat(0f, 0.5f)) * 0.6f) / 10f) * Vector2.One;

                        // Each respawn looks up the light again, so new particles follow changes
                        // in lighting at the start cell.
                        particle.Color = GetColor(_startedPosition);
                        particle.Time = 0f;
                        particle.Duration = Duration;
                    }
                }

                _visible = false;
            }

            return (_duration += dt) > Duration;
        }

        public override void Draw(Camera camera)
        {
            float num = Vector3.Dot(_startedPosition - camera.ViewPosition, camera.ViewDirection);
            if (num > -5f && num <= 48f)
            {
                _visible = true;
                base.Draw(camera);
            }
        }

        /// <summary>
        /// Converts the position to its cell, reads its light value and scales white's color
        /// channels by the matching intensity from LightingManager's table.
        /// </summary>
        private Color GetColor(Vector3 position)
        {
            var cordEntity = Terrain.ToCell(position);
            
            int lightValue = _subsystemTerrain.Terrain.GetCellLightFast(cordEntity.X, cordEntity.Y, cordEntity.Z);
            var color = Color.MultiplyColorOnly(Color.White, LightingManager.LightIntensityByLightValue[lightValue]);

            return color;

        }
    }
}
