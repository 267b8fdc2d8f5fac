using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class PumpkinBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Pumpkin;

        public override int TypeCount => 2;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 1f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            DefaultTextureSlot = 233;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Pumpkin";
            FootstepSoundMaterial = "Leaves";
            ExplosionResilience = 5f;
            SilkTouch = true;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
