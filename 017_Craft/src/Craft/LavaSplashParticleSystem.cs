using Core;

namespace Craft
{
    /// <summary>
    /// Embers thrown up where something fell into lava.
    /// </summary>
    public class LavaSplashParticleSystem : WaterSplashParticleSystem
    {
        public LavaSplashParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position) : base(position, "Textures/LavaSplash", Color.White)
        {
        }
    }
}
