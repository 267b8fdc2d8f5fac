using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class WoodenPlanksBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Planks;

        public override int TypeCount => 6;

        private readonly int[] _textureSlots = { 24, 25, 26, 27, 28, 30 };

        public override int GetFaceTextureSlot(int face, int value) => _textureSlots[GetType(Terrain.ExtractData(value)) % _textureSlots.Length];

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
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
