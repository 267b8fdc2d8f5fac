using Core;
using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The atlas the world's blocks are textured from: 16 by 16 slots, slot n at column n % 16,
    /// row n / 16.
    /// </summary>
    public class SubsystemBlocksTexture : Subsystem
    {
        public Texture2D BlocksTexture { get; private set; }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            BlocksTexture = ContentManager.Get<Texture2D>("Textures/Blocks");
        }
    }
}
