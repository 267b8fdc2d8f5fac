using WELDAZO.CraftLib;

namespace Craft
{
    public class LadderBlock : FlatBlock
    {
        public override ItemId ItemId => ItemId.Ladder;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.4f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            DefaultTextureSlot = 24;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 2f;
        }
    }
}
