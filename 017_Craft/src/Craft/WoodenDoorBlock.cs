using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenDoorBlock : DoorBlock
    {
        public override ItemId ItemId => ItemId.Wooden_door;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 3f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            IsTransparent = true;
            DefaultTextureSlot = 115;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 15f;
        }
    }
}
