namespace Craft
{
    /// <summary>
    /// A small plant shown as crossed faces: it breaks at once, bodies and fluids pass through it,
    /// and it sounds like grass.
    /// </summary>
    public abstract class PlantBlock : CrossBlock
    {
        private readonly int _textureSlot;

        protected PlantBlock(int textureSlot)
        {
            _textureSlot = textureSlot;
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0f;
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            DefaultTextureSlot = _textureSlot;
            PlaceSoundMaterial = "Grass";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Grass";
            FootstepSoundMaterial = "None";
        }
    }
}
