/*
 * Spawns and animates a short burst of tinted, downward-drifting particles around a fixed point,
 * up to 200 at once. Draw marks the system visible when that point lies in a depth band in front
 * of the camera, and the next Simulate then emits, moves and shrinks particles before clearing the
 * flag. Emission stops after 3 seconds of Simulate time, and Simulate returns true once emission
 * has stopped and no particle was found active.
 */
using System;
using Core;
using Random = Core.Random;
using Core.Graphics;

namespace Craft
{
    public class SplashPotionParticleSystem : ParticleSystem<SplashPotionParticleSystem.Particle>
    {
        public class Particle : Craft.Particle
        {
            public float Time;
            public float Duration;
            public Vector3 Velocity;
        }

        private readonly Vector3 _position;
        private readonly float _radius;

        private readonly Color _color;

        private float _toGenerate;
        private bool _visible;

        private bool _isStopped;
        private float _duration;

        private readonly Random _random = new Random();

        public SplashPotionParticleSystem(Vector3 pos, Color color)
            : base(200)
        {
            this._position = pos;
            _color = color;
            // Alpha is forced to 100 whatever colour is passed, so every particle is drawn partly
            // transparent.
            _color.A = 100;

            Texture = ContentManager.Get<Texture2D>("Textures/SplashPotionParticle");
            TextureSlotsCount = 1;

            _radius = 1;
        }

        public override bool Simulate(float dt)
        {
            _duration += dt;
            // Time adds up on every call, drawn or not, so the 3 second emission window also runs
            // while off screen.
            _isStopped = _duration > 3;

            var isActiveParticle = false;

            if (_visible)
            {
                // The budget grows by 20 per second: at dt 0.05 that is one particle per frame,
                // and fractions carry over.
                _toGenerate += 20f * dt;

                // Gives a tenfold shrink per second: at dt 0.5 the factor is about 0.316.
                var sizeFactor = MathUtils.Pow(0.1f, dt);

                for (var i = 0; i < Particles.Length; i++)
                {
                    var particle = Particles[i];

                    if (particle.IsActive)
                    {
                        isActiveParticle = true;

                        particle.Time += dt;
                        if (particle.Time <= particle.Duration)
                        {
                            particle.Position += particle.Velocity * dt;
                            particle.TextureSlot = 0;
                            particle.Size *= sizeFactor;
                        }
                        else
                        {
                            particle.IsActive = false;
                            // A negative Time marks the slot as spent, because the spawn branch
                            // needs Time >= 0, so each slot holds at most one particle.
                            particle.Time = -1;
                        }
                    }
                    else if (!_isStopped && particle.Time >= 0)
                    {
                        if (_toGenerate >= 1)
                        {
                            particle.IsActive = true;
                            // Falls at up to 0.6 units per second with only slight sideways drift.
                            var randomSpeedOffset = new Vector3(0.01f * _random.UniformFloat(-1, 1), 0.6f * _random.UniformFloat(0, -1),
                                0.01f * _random.UniformFloat(-1, 1));
                            // The start point is random within a cube of half-width _radius around
                            // the centre.
                            particle.Position = _position +
                                                _radius *
                                                new Vector3(_random.UniformFloat(-1, 1), _random.UniformFloat(-1, 1),
                                                    _random.UniformFloat(-1, 1));
                            particle.Color = _color;

                            particle.Velocity = randomSpeedOffset;
                            particle.Size = _random.UniformFloat(0.5f, 1) * 0.7f * Vector2.One;
                            particle.Time = 0;
                            particle.Duration = _random.UniformFloat(1, 3);

                            _toGenerate--;
                        }
                    }
                    else
                    {
                        // Spent slots and the stopped state zero the budget, so no later slot in
                        // this pass spawns.
                        _toGenerate = 0;
                    }
                }

                // Only the fraction is kept, so 2.4 left over with no free slot becomes 0.4 and
                // does not cause a burst later.
                _toGenerate = MathUtils.Remainder(_toGenerate, 1f);
                _visible = false;
            }

            // isActiveParticle is only set while visible, so an undrawn system reports finished
            // once 3 seconds have passed.
            return _isStopped && !isActiveParticle;
        }

        public override void Draw(Camera camera)
        {
            // This is the centre's distance along the view direction, and only centres from 5
            // units behind to 48 ahead are drawn and simulated.
            var deltaDot = Vector3.Dot(_position - camera.ViewPosition, camera.ViewDirection);
            if (deltaDot > -5 && deltaDot <= 48f)
            {
                _visible = true;
                base.Draw(camera);
            }
        }
    }
}
