using System.Collections.Generic;
using CoreEntity;
using WELDAZO.CraftLib;
using TemplatesDatabase;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// Finds the block behaviours of the project by the block contents they handle, and hands them
    /// the changes of the terrain's cells.
    /// </summary>
    public class SubsystemBlockBehaviors : Subsystem
    {
        private static readonly SubsystemBlockBehavior[] s_none = new SubsystemBlockBehavior[0];

        private readonly Dictionary<int, SubsystemBlockBehavior[]> m_blockBehaviorsByContents = new Dictionary<int, SubsystemBlockBehavior[]>();

        public SubsystemBlockBehavior[] GetBlockBehaviors(int contents)
        {
            return m_blockBehaviorsByContents.TryGetValue(contents, out SubsystemBlockBehavior[] behaviors) ? behaviors : s_none;
        }

        /// <summary>
        /// The cell (x, y, z) went from oldValue to value: a change of contents removes the old block
        /// and adds the new one, a change of data only modifies it; then the six neighbours learn of
        /// it.
        /// </summary>
        public void OnCellChanged(int x, int y, int z, int oldValue, int value, ComponentMiner componentMiner)
        {
            int oldContents = Terrain.ExtractContents(oldValue);
            int contents = Terrain.ExtractContents(value);
            if (oldContents != contents)
            {
                foreach (SubsystemBlockBehavior behavior in GetBlockBehaviors(oldContents))
                {
                    behavior.OnBlockRemoved(oldValue, value, x, y, z, componentMiner, true);
                }
                foreach (SubsystemBlockBehavior behavior in GetBlockBehaviors(contents))
                {
                    behavior.OnBlockAdded(value, oldValue, x, y, z, componentMiner, true);
                }
            }
            else
            {
                foreach (SubsystemBlockBehavior behavior in GetBlockBehaviors(contents))
                {
                    behavior.OnBlockModified(value, oldValue, x, y, z);
                }
            }
            SubsystemTerrain subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            foreach (Vector3i direction in Vector3i.Directions6)
            {
                int nx = x + direction.X, ny = y + direction.Y, nz = z + direction.Z;
                int neighborContents = Terrain.ExtractContents(subsystemTerrain.Terrain.GetCellValue(nx, ny, nz));
                foreach (SubsystemBlockBehavior behavior in GetBlockBehaviors(neighborContents))
                {
                    behavior.OnNeighborBlockChanged(nx, ny, nz, x, y, z);
                }
            }
            // The circuits and the hoppers follow every change, as TCraft blocks.
            subsystemTerrain.World.RiseOnBlockChanged(subsystemTerrain.Terrain.GetChunkAtCell(x, z), new List<Vector3i> { new Vector3i(x, y, z) },
                new List<BlockData> { BlockData.ToTCraft(oldValue) }, new List<BlockData> { BlockData.ToTCraft(value) }, false);
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            var lists = new Dictionary<int, List<SubsystemBlockBehavior>>();
            foreach (Subsystem subsystem in Project.Subsystems)
            {
                if (subsystem is SubsystemBlockBehavior behavior)
                {
                    foreach (int contents in behavior.HandledBlocks)
                    {
                        if (!lists.TryGetValue(contents, out List<SubsystemBlockBehavior> list))
                        {
                            lists.Add(contents, list = new List<SubsystemBlockBehavior>());
                        }
                        list.Add(behavior);
                    }
                }
            }
            foreach (KeyValuePair<int, List<SubsystemBlockBehavior>> pair in lists)
            {
                m_blockBehaviorsByContents.Add(pair.Key, pair.Value.ToArray());
            }
        }
    }
}
