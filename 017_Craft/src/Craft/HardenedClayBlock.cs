using WELDAZO.CraftLib;

namespace Craft
{
    public class HardenedClayBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Hardened_Clay;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 1.25f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
        }
    }
}
