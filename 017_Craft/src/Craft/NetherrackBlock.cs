using WELDAZO.CraftLib;

namespace Craft
{
    public class NetherrackBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Netherrack;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.4f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 2f;
            EternalBurning = true;
        }
    }
}
