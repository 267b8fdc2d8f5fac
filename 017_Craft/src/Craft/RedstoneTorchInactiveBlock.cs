/*
 * Unlit redstone torch built on TorchBlock. Its setup matches the lit variant except for its icon
 * offset and scale, its texture slots and zero light output, and it sets no power level here.
 */
using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    public class RedstoneTorchInactiveBlock : TorchBlock
    {
        /// <summary>
        /// Indexed by face, 0 to 5; face 4 differs from the other five.
        /// </summary>
        private int[] m_textCoords = new int[6] { 307, 307, 307, 307, 309, 307 };

        public override ItemId ItemId => ItemId.Redstone_Torch_inactive;

        public override int GetEmittedLightAmount(int value)
        {
            // Gives off no light for any value.
            return 0;
        }

        public override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize, so each assignment below overrides the TorchBlock value.
            Hardness = 0f;
            DefaultIconBlockOffset = Vector3.Zero;
            DefaultIconViewOffset = new Vector3(1f);
            DefaultIconViewScale = 1f;
            FirstPersonScale = 0.4f;
            FirstPersonOffset = new Vector3(-0.4f, -0.5f, -1.1f);
            FirstPersonRotation = new Vector3(0f, -40f, 0f);
            InHandScale = 0.5f;
            InHandRotation = Vector3.Zero;
            InHandOffset = new Vector3(-0.28f, 0.05f, -0.35f);
            IsCollidable = false;
            IsPlaceable = true;
            IsPlacementTransparent = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            ObjectShadowStrength = 0f;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
        }

        /// <summary>
        /// Each face takes the entry at its index, so the same face always gets the same slot.
        /// </summary>
        public override int GetFaceTextureSlot(int face, int value)
        {
            return m_textCoords[face];
        }
    }
}
