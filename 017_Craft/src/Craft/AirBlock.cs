using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The empty cell (contents 0): nothing to collide with, see or place.
    /// </summary>
    public class AirBlock : Block
    {
        public override ItemId ItemId => ItemId.Air;

        public override void Initialize()
        {
            base.Initialize();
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
    }
}
