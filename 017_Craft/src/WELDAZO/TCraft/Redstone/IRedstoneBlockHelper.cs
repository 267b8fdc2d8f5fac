/*
 * Block access for redstone logic: reads block data or data positions by world coordinate, and
 * writes whole blocks or single data bytes.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using XCraft;

namespace WELDAZO.TCraft.Redstone
{
    public interface IRedstoneBlockHelper
    {
        BlockData GetBlockData(Vector3i worldPos);

        BlockDataPosition GetBlockDataPosition(Vector3i worldPos);

        /// <summary>
        /// Every write method takes the updated set by ref, so changes gather in the caller's
        /// EvolvedBlocks.
        /// </summary>
        void SetBlock(Vector3i worldPos, BlockData blockData, ref XCraft.Craft.EvolvedBlocks updated);

        void UpdateAdditionalData(Vector3i worldPos, byte additionalData, bool render, ref XCraft.Craft.EvolvedBlocks updated);

        void UpdateExtraData(Vector3i worldPos, byte extraData, bool render, ref XCraft.Craft.EvolvedBlocks updated);
    }
}
