using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// A wall of cobblestone or of moss stone (its two types), joined like the nether brick fence.
    /// </summary>
    public class CobblestoneWallBlock : FenceBlock
    {
        public override ItemId ItemId => ItemId.Cobblestone_Wall;

        public override int TypeCount => 2;

        public CobblestoneWallBlock() : base(false, int.MaxValue)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            NoAutoJump = true;
            NoSmoothRise = true;
            Hardness = 2f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultIconBlockOffset = new Vector3(-0.3f, 0.1f, 0f);
            FirstPersonOffset = new Vector3(-0.55f, -0.5f, -1.4f);
            InHandRotation = new Vector3(90f, 0f, 0f);
            IsTransparent = true;
            DefaultTextureSlot = 6;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
            GetCanBeIgnitedWithFlintAndSteel = false;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
