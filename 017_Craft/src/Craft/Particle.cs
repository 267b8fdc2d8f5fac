using Core;

namespace Craft
{
    /// <summary>
    /// One particle of a particle system: a billboard of Size at Position, showing TextureSlot of the
    /// system's texture, tinted by Color; inactive ones are not drawn.
    /// </summary>
    public class Particle
    {
        public bool IsActive;

        public Vector3 Position;

        public Vector2 Size;

        public float Rotation;

        public Color Color;

        public int TextureSlot;

        public bool FlipX;

        public bool FlipY;
    }
}
