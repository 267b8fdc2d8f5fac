using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// An ore in the stone, dug with a pickaxe; DropSet gives what it yields.
    /// </summary>
    public abstract class OreBlock : CubeBlock
    {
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
