using WELDAZO.CraftLib;

namespace Craft
{
    public class MossStoneBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Moss_Stone;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 6;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
        }
    }
}
