/*
 * Plays a short grey smoke burst from a point half a unit below the given position and runs a
 * callback once partway through. Draw sets a visibility flag only when the start point lies within
 * a depth window along the camera's view direction. The next Simulate call moves, shrinks and
 * respawns particles only if that flag is set, then clears it. A separate clock advances on every
 * Simulate call regardless of visibility. It fires the callback once after 0.4667 s and reports
 * the system finished once it passes 1.4 s.
 */
using System;

using Core.Graphics;
using Core;
using Random = Core.Random;

namespace Craft
{
    public class DeathCloudParticleSystem : ParticleSystem<DeathCloudParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public float Time;

            public float Duration;

            public Vector3 Velocity;
        }

        /// <summary>
        /// Serves both as each particle's lifetime and as the total running time of the system.
        /// </summary>
        private const float Duration = 1.40f;

        private bool _visible;

        private float _duration;

        private Vector3 _startedPosition;

        /// <summary>
        /// Time on the system clock after which ActionAfterDeath is invoked; it is below Duration,
        /// so the callback runs before the system ends.
        /// </summary>
        float _timeShowDeathGhost = 0.46666667f;

        private readonly Random _random = new Random();

        public DeathCloudParticleSystem(Vector3 pos, Action actionAfterDeath) : base(10)
        {
            ActionAfterDeath = actionAfterDeath;
            _startedPosition = pos - 0.5f*Vector3.Up;

            Texture = ContentManager.Get<Texture2D>("Textures/CampfireSmoke");
            TextureSlotsCount = 1;
        }


        private Action ActionAfterDeath = () => { };

        public override bool Simulate(float dt)
        {
            if (_visible)
            {
                for (int i = 0; i < Particles.Length; i++)
                {
                    Particle particle = Particles[i];
                    if (particle.IsActive)
                    {
                        particle.Time += dt;
                       
                        if (particle.Time <= particle.Duration)
                        {
                            // The 0.98 factor applies once per Simulate call, not per second, so
                            // the shrink rate follows the frame rate.
                            particle.Size *= 0.98f;
                            particle.Position += particle.Velocity * dt;
                        }
                        else
                        {
                            particle.IsActive = false;
                        }
                    }
                    else
                    {
                        particle.IsActive = true;
                        particle.Position = _startedPosition;
                        Color colorGray = Color.Gray; colorGray.A = 130;
                        particle.Color = colorGray;
                        particle.Velocity = new Vector3(1.5f*_random.UniformFloat(-1f, 1f), _random.UniformFloat(0f, 1f), 1.5f * _random.UniformFloat(-1f, 1f));
                        particle.Size = new Vector2(_random.UniformFloat(0.4f, 0.65f));
                        particle.Rotation = _random.UniformFloat(0f, (float)Math.PI * 2f);
                        particle.Time = 0f;
                        particle.Duration = Duration;
                    }
                }

                _visible = false;
            }

            bool ended = (_duration += dt) > Duration;
            bool active = _duration > _timeShowDeathGhost;
            if (active &&  ActionAfterDeath != null)
            {
                ActionAfterDeath();
                ActionAfterDeath = null;
            }

            return ended;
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
    }
}
