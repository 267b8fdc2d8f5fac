using WELDAZO.CraftLib;

namespace Craft
{
    public class FurnaceBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Furnace;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 3.5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 17.5f;
        }
    }
}
