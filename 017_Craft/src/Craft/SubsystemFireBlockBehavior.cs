using Core;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Fire (block 51) burns the cells it touches; flint and steel lights it.
    /// </summary>
    public class SubsystemFireBlockBehavior : SubsystemBlockBehavior
    {
        public override int[] HandledBlocks => new[] { (int)ItemId.Fire, (int)ItemId.Flint_and_Steel };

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

        /// <summary>
        /// Flint and steel ignites the block it is used on, where the block allows: TNT goes off,
        /// another block gets fire on the face hit (inside an obsidian frame the fire opens the
        /// portal). Each ignition wears the flint and steel.
        /// </summary>
        public override bool OnUse(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
        {
            TerrainRaycastResult? result = componentMiner.PickTerrainForInteraction(start, direction);
            if (!result.HasValue || !BlocksManager.Blocks[Terrain.ExtractContents(result.Value.Value)].GetCanBeIgnitedWithFlintAndSteel)
            {
                return false;
            }
            CellFace cellFace = result.Value.CellFace;
            if (Terrain.ExtractContents(result.Value.Value) == (int)ItemId.TNT)
            {
                Project.FindSubsystem<SubsystemExplosivesBlockBehavior>(true).IgniteFuse(cellFace.X, cellFace.Y, cellFace.Z, true);
            }
            else
            {
                Vector3i cell = cellFace.GetOppositeCell();
                if (SubsystemTerrain.Terrain.GetCellContents(cell.X, cell.Y, cell.Z) != 0)
                {
                    return false;
                }
                SubsystemTerrain.ChangeCell(cell, (int)ItemId.Fire, true, componentMiner);
            }
            if (!SubsystemGameInfo.WorldSettings.IsCreative)
            {
                componentMiner.Inventory.UseActiveItem(ItemAction.Using);
            }
            return true;
        }
    }
}
