/*
 * Shows one upward-drifting death sprite, chosen by the player class setting, starting two units
 * below the given position, and runs a callback when it finishes. Draw flags the system visible
 * when its start point is within a depth window in front of the camera, and Simulate updates the
 * sprite only after such a Draw. The system clock runs on every Simulate call. When it passes 1.2
 * s, Simulate invokes the callback once and returns true on that same call.
 */
using System;

using Core.Graphics;
using CoreEntity;
using Core;

namespace Craft
{
    public class DeathGhostParticleSystem : ParticleSystem<DeathGhostParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public float Time;

            public float Duration;

            public Vector3 Velocity;
        }

        private const float Duration = 1.20f;

        private bool _visible;

        private float _duration;

        public Vector3 _startedPosition;

        public DeathGhostParticleSystem(Vector3 pos, Action actionAfterDeath) : base(1)
        {
            ActionAfterDeath = actionAfterDeath;
            _startedPosition = pos - 2f * Vector3.Up;

            string name = SettingsManager.PlayerClass== PlayerClass.Male? "BoyDeathTexture": "GirlDeathTexture";
            Texture = ContentManager.Get<Texture2D>("Textures/PlayerDeath/" + name);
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
                            // Only the width shrinks, 3% per call, so the sprite narrows while
                            // keeping its height.
                            particle.Size.X *= 0.97f;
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
                        // At 6.5 units per second the sprite rises about 7.8 units over its 1.2 s
                        // life.
                        particle.Velocity = 6.5f * Vector3.Up;
                        particle.Size = new Vector2(0.85f);
                        particle.Color = Color.White;
                        particle.Color.A = 120;
                        particle.Time = 0f;
                        particle.Duration = Duration;
                    }
                }

                _visible = false;
            }
            
            bool ended = (_duration += dt) > Duration;
            if (ended)
            {
                ActionAfterDeath?.Invoke();
                // Clearing the delegate keeps later calls after the end from invoking it again.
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
