using Core;
using XCraft.Craft.Items.Types;

namespace Craft
{
    /// <summary>
    /// An item kept in the inventory and held, never placed: drawn flat at its slot of the second
    /// items atlas, with the pose, flags and sounds the flat items of the catalogue share (paper,
    /// the food).
    /// </summary>
    public abstract class FlatItemBlock : ItemBaseDisplay
    {
        private readonly int _textureSlot;

        protected FlatItemBlock(int textureSlot) : base(AtlasNumber.Second)
        {
            _textureSlot = textureSlot;
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
            FirstPersonScale = 0.2f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(-10f, -5f, 0f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = _textureSlot;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
