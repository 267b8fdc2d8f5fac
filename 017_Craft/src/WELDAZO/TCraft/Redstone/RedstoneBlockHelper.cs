using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Reads and writes the world's blocks for the circuit. Writes that are to be drawn are
    /// collected in updated and put into the chunks at the end of the signal tick.
    /// </summary>
    public class RedstoneBlockHelper : IRedstoneBlockHelper
    {
        private readonly SubsystemRedstone _subsystemRedstone;

        public RedstoneBlockHelper(SubsystemRedstone subsystemRedstone)
        {
            _subsystemRedstone = subsystemRedstone;
        }

        private World World => _subsystemRedstone.SubsystemTerrain.World;

        public BlockData GetBlockData(Vector3i worldPos) => World.GetBlock(worldPos);

        public BlockDataPosition GetBlockDataPosition(Vector3i worldPos) => World.GetBlockDataPosition(worldPos);

        public void SetBlock(Vector3i worldPos, BlockData blockData, ref EvolvedBlocks updated)
        {
            World.AddUpdatedBlock(ref updated, worldPos, blockData);
        }

        public void UpdateAdditionalData(Vector3i worldPos, byte additionalData, bool render, ref EvolvedBlocks updated)
        {
            var blockData = World.GetBlock(worldPos);
            blockData.AdditionalData = additionalData;
            Write(worldPos, blockData, render, ref updated);
        }

        public void UpdateExtraData(Vector3i worldPos, byte extraData, bool render, ref EvolvedBlocks updated)
        {
            var blockData = World.GetBlock(worldPos);
            blockData.ExtraData = extraData;
            Write(worldPos, blockData, render, ref updated);
        }

        private void Write(Vector3i worldPos, BlockData blockData, bool render, ref EvolvedBlocks updated)
        {
            if (render)
                World.AddUpdatedBlock(ref updated, worldPos, blockData);
            else
                World.SetBlock(worldPos, blockData);
        }
    }
}
