using WELDAZO.CraftLib;

namespace Craft
{
    public class BricksBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Bricks;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 45;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
        }
    }
}
