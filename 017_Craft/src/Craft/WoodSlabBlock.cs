using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Half a block of planks, one type for each kind of wood; two make the planks of that kind.
    /// </summary>
    public class WoodSlabBlock : SlabBlock
    {
        public override ItemId ItemId => ItemId.Wood_Slab;

        public override int TypeCount => 6;

        public WoodSlabBlock() : base(new[] { 24, 25, 26, 27, 28, 30 })
        {
        }

        public override int GetFullBlock(int value) => Terrain.MakeBlockValue((int)ItemId.Wooden_Planks, 0, GetType(Terrain.ExtractData(value)));

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            IsTransparent = true;
            DefaultTextureSlot = 24;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 15f;
            FireEncouragement = 0.05f;
            Flammability = 0.2f;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
