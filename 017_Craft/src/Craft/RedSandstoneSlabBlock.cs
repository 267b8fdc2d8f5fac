using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Half a block of red sandstone; two make a red sandstone block.
    /// </summary>
    public class RedSandstoneSlabBlock : SlabBlock
    {
        public override ItemId ItemId => ItemId.Red_Sandstone_Slab;

        public RedSandstoneSlabBlock() : base(new[] { 58 })
        {
        }

        public override int GetFullBlock(int value) => Terrain.MakeBlockValue((int)ItemId.Red_Sandstone);

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.8f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            IsTransparent = true;
            DefaultTextureSlot = 58;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 4f;
            GetCanBeIgnitedWithFlintAndSteel = false;
        }
    }
}
