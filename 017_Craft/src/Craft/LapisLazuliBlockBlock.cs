using WELDAZO.CraftLib;

namespace Craft
{
    public class LapisLazuliBlockBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Lapis_Lazuli_Block;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 3f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 15f;
        }
    }
}
