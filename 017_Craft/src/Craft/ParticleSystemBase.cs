namespace Craft
{
    /// <summary>
    /// A particle effect as SubsystemParticles keeps it.
    /// </summary>
    public abstract class ParticleSystemBase
    {
        /// <summary>
        /// Set when the system is added to SubsystemParticles.
        /// </summary>
        public SubsystemParticles SubsystemParticles { get; internal set; }

        /// <summary>
        /// Moves the particles dt seconds on; true once the effect is over and the system can go.
        /// </summary>
        public abstract bool Simulate(float dt);

        /// <summary>
        /// Queues the particles as seen by camera.
        /// </summary>
        public abstract void Draw(Camera camera);
    }
}
