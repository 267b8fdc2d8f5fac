using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A garland hung on the side of a block, like vines.
    /// </summary>
    public class GarlandBlock : FlatBlock
    {
        public override ItemId ItemId => ItemId.Garland;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.2f;
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            DefaultTextureSlot = 14;
            PlaceSoundMaterial = "Grass";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Grass";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1f;
            FireEncouragement = 0.15f;
            Flammability = 1f;
        }
    }
}
