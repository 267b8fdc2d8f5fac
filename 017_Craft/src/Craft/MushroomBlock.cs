using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// A mushroom, brown or red.
    /// </summary>
    public abstract class MushroomBlock : PlantBlock
    {
        protected MushroomBlock() : base(14)
        {
        }

        /// <summary>
        /// A mushroom stays on mycelium, or on a solid cube in the shade (light under 13).
        /// </summary>
        public static bool CanMushroomStayHere(BlockDataPosition position, Terrain terrain, SubsystemWeather subsystemWeather)
        {
            Vector3i p = position.WorldPos;
            int below = terrain.GetCellValue(p.X, p.Y - 1, p.Z);
            Block block = BlocksManager.Blocks[Terrain.ExtractContents(below)];
            return block.ItemId == ItemId.Mycelium || (block.GetCollidable(below) && block.IsCube() && terrain.GetCellLight(p.X, p.Y, p.Z) < 13);
        }
    }
}
