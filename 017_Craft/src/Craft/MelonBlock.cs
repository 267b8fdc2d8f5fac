/*
 * Defines the melon block's appearance and stats. When it is placed, the cell below the target is
 * inspected, and placement yields value 0 if that cell holds any of a listed set of items, such as
 * leaves, fences, chests or flowers.
 */
using WELDAZO.CraftLib;
using Craft;

namespace Craft
{
    public class MelonBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Melon_block;

        public override int GetFaceTextureSlot(int face, int value)
        {
            // Face 4 uses a different texture slot from all other faces.
            if (face == 4) return 231;
            return 230;
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 1f;
            // Either no tool or an axe harvests it.
            HarvestTools = new ToolType[2]
            {
                ToolType.None,
                ToolType.Axe
            };
            DefaultIconBlockOffset = Core.Vector3.Zero;
            IsTransparent = true;
            DefaultTextureSlot = 233;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Pumpkin";
            FootstepSoundMaterial = "Leaves";
            ExplosionResilience = 5f;
            SilkTouch = true;
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            int newValue = value;
            // The opposite cell of the hit face is where the melon would go. Its lower neighbour
            // on Y is the cell tested.
            var point = raycastResult.CellFace.GetOppositeCell();
            var coordinatesUnder = point;
            coordinatesUnder.Y--;
            int cellValue = subsystemTerrain.Terrain.GetCellValue(coordinatesUnder);
            int contoursUnder = Terrain.ExtractContents(cellValue);
            // The extracted contents are cast through short to compare them with ItemId values.
            switch ((ItemId)(short)contoursUnder)
            {
                case ItemId.Leaves:
                case ItemId.Furnace:
                case ItemId.Chest:
                case ItemId.Crafting_Table:
                case ItemId.Cactus:
                case ItemId.Oak_Fence:
                case ItemId.Cobblestone_Wall:
                case ItemId.Nether_Brick_Fence:
                case ItemId.Flower:
                case ItemId.Flower_Pot_Block:
                case ItemId.Piston_Head:
                    // Items not listed keep the incoming value unchanged.
                    newValue = 0;
                    break;
            }
            return new BlockPlacementData
            {
                Value = newValue,
                CellFace = raycastResult.CellFace
            };
        }
    }
}
