using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Fire (block 51) burns the cells it touches.
    /// </summary>
    public class SubsystemFireBlockBehavior : SubsystemBlockBehavior
    {
        public override int[] HandledBlocks => new[] { (int)ItemId.Fire };

        /// <summary>
        /// Whether a fire burns on one of the cell's faces.
        /// </summary>
        public bool IsCellOnFire(int x, int y, int z)
        {
            foreach (Vector3i direction in Vector3i.Directions6)
            {
                if (SubsystemTerrain.Terrain.GetCellContents(x + direction.X, y + direction.Y, z + direction.Z) == (int)ItemId.Fire)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
