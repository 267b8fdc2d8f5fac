using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class SpongeBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Sponge;

        public override int TypeCount => 2;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.6f;
            DefaultTextureSlot = 233;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wool";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wool";
            ExplosionResilience = 3f;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
