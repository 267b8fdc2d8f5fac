using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A hand tool: held and drawn flat, never placed. Its slot is the head's slot unless the
    /// tool sets its own.
    /// </summary>
    public abstract class ToolBlock : Block
    {
        private readonly int _handleTextureSlot;
        private readonly int _headTextureSlot;

        protected ToolBlock(int handleTextureSlot, int headTextureSlot)
        {
            _handleTextureSlot = handleTextureSlot;
            _headTextureSlot = headTextureSlot;
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = _headTextureSlot;
            FirstPersonScale = 0.5f;
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;
            IsTransparent = true;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawFlatBlockInTerrain(primitivesRenderer, value, size, ref matrix, color, false, environmentData);
        }
    }
}
