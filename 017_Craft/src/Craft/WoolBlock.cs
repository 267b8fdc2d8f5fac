/*
 * Defines wool, a painted cube with 16 types. Initialize sets its fire values, hardness, bare
 * hands and shears as harvest tools, and wool sounds. An undecorated item maps to TypeCount for
 * its hidden slot content.
 */
using WELDAZO.CraftLib;

using XCraft.Craft.Items;

namespace Craft
{
    public class WoolBlock : PaintedCubeBlock
    {
        public override ItemId ItemId => ItemId.Wool;

        public override int TypeCount => 16;

        public WoolBlock() : base(90, false)
        {

        }

        public override void Initialize()
        {
            base.Initialize();
            FireEncouragement = 0.3f;
            Flammability = 0.6f;
            Hardness = 0.8f;
            HarvestTools = new ToolType[] { ToolType.None, ToolType.Shears };
            ObjectShadowStrength = 0;
            DefaultTextureSlot = 233;
            ImpactSoundMaterial = "Wool";
            FootstepSoundMaterial = "Wool";
            ExplosionResilience = 4.0f;
        }

        public override int GetHiddenSlotContent(Item item)
        {
            // With DecorId 0 the result is 16 (TypeCount), one past the type range 0 to 15. Any
            // other DecorId is handled by the painted-cube base.
            if (item.DecorId != 0)
            {
                return base.GetHiddenSlotContent(item);
            }
            return TypeCount;
        }

    }
}
