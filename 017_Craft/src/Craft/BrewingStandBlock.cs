using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A stand of rods, shown crossed.
    /// </summary>
    public class BrewingStandBlock : CrossBlock
    {
        public override ItemId ItemId => ItemId.Brewing_stand;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            IsTransparent = true;
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 6000f;
        }
    }
}
