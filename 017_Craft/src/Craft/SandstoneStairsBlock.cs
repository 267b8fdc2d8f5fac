using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    public class SandstoneStairsBlock : StairsBlock
    {
        public override ItemId ItemId => ItemId.Sandstone_Stairs;

        public SandstoneStairsBlock() : this(58, default(Color))
        {
        }

        /// <summary>
        /// Stairs of another soft stone, with its slot and tint.
        /// </summary>
        protected SandstoneStairsBlock(int textureSlot, Color color) : base(textureSlot, color)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.8f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            ExplosionResilience = 4f;
            ImpactSoundMaterial = "Stone";
            FootstepSoundMaterial = "Stone";
            GetCanBeIgnitedWithFlintAndSteel = false;
        }
    }
}
