using WELDAZO.CraftLib;

namespace Craft
{
    public class EnchantmentTableBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Enchantment_Table;

        public override int GetEmittedLightAmount(int value) => 12;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 6000f;
        }
    }
}
