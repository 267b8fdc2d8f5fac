using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// TNT. Bit 0 of its data is set once it is set to explode (it then falls like sand).
    /// </summary>
    public class TNTBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.TNT;

        private readonly int[] _textureSlots = { 8, 8, 8, 8, 9, 10 };

        public int GetExplode(int data) => data & 1;

        public int SetExplode(int data, int explode) => (data & ~1) | (explode & 1);

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 8;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wool";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wool";
            FireEncouragement = 0.5f;
            Flammability = 1f;
        }

        public override int GetFaceTextureSlot(int face, int value) => _textureSlots[face];

        public override bool IsCube() => true;
    }
}
