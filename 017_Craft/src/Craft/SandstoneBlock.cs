using WELDAZO.CraftLib;

namespace Craft
{
    public class SandstoneBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Sandstone;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.8f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 39;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 4f;
            GetCanBeIgnitedWithFlintAndSteel = false;
        }

        public override bool IsCube() => true;
    }
}
