using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The plain torch, giving light 14.
    /// </summary>
    public class WoodenTorchBlock : TorchBlock
    {
        public override ItemId ItemId => ItemId.Torch;

        public override int GetEmittedLightAmount(int value) => 14;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0f;
            DefaultIconViewOffset = new Vector3(1f);
            FirstPersonScale = 0.4f;
            FirstPersonOffset = new Vector3(-0.4f, -0.5f, -1.1f);
            FirstPersonRotation = new Vector3(0f, -40f, 0f);
            InHandScale = 0.5f;
            InHandOffset = new Vector3(-0.28f, 0.05f, -0.35f);
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
        }
    }
}
