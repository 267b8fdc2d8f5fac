/*
 * Defines the crafting-table block: an axe-harvestable cube whose texture depends on the face,
 * with its own hardness, explosion resilience and wood/common sounds.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;

namespace Craft
{
    public class CraftingTableBlock : CubeBlock
    {
        public override ItemId ItemId
        {
            get
            {
                return ItemId.Crafting_Table;
            }
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            // Faces 4 and 5 share slot 281, faces 0 and 2 share 235, and any other face (1, 3)
            // uses 236; the value argument is ignored.
            switch (face)
            {
                case 4:
                case 5:
                    return 281;
                case 0:
                case 2:
                    return 235;
                default:
                    return 236;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2.5f;
            // ToolType.None is included, so the block can be harvested without a tool as well as
            // with an axe.
            HarvestTools = new ToolType[] { ToolType.None, ToolType.Axe };
            InHandScale = 0.3f;
            ObjectShadowStrength = 1f;
            DefaultTextureSlot = 4;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 12.5f;
        }
    }
}
