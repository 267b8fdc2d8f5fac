using System.Collections.Generic;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;

namespace XCraft.Craft.Game.Subsystems.Blueprints
{
    public static class BlueprintWorldHelper
    {
        /// <summary> Every cell of the blueprint's box, layer by layer from the bottom (y, then x, then z) </summary>
        public static IEnumerable<Vector3i> GetBlockPositions(BlueprintInfo info)
        {
            for (var y = info.StartPos.Y; y <= info.EndPos.Y; y++)
            for (var x = info.StartPos.X; x <= info.EndPos.X; x++)
            for (var z = info.StartPos.Z; z <= info.EndPos.Z; z++)
                yield return new Vector3i(x, y, z);
        }

        /// <summary>
        /// Finds the surface of the column at position: from inside ground it climbs to the top
        /// collidable cell, from the air it drops to the first collidable cell (or the bottom).
        /// </summary>
        public static void VerticalRaycast(Vector3i position, out Vector3i hitPos, out BlockData hitBlock, World world)
        {
            var pos = new Vector3i(position.X, Core.MathUtils.Clamp(position.Y, 0, TerrainChunk.Height - 1), position.Z);
            if (IsCollidable(world.GetBlock(pos)))
            {
                while (pos.Y < TerrainChunk.Height - 1 && IsCollidable(world.GetBlock(pos + Vector3i.Up)))
                    pos += Vector3i.Up;
            }
            else
            {
                while (pos.Y > 0 && !IsCollidable(world.GetBlock(pos)))
                    pos += Vector3i.Down;
            }
            hitPos = pos;
            hitBlock = world.GetBlock(pos);
        }

        /// <summary> A pre-built (ghost) blueprint cell became a built one </summary>
        public static bool IsBlueprintBlockWasBuilt(int oldValue, int value)
        {
            return (BlueprintState)global::Craft.Terrain.ExtractBlueprint(oldValue) == BlueprintState.PreBuilt
                   && (BlueprintState)global::Craft.Terrain.ExtractBlueprint(value) == BlueprintState.Built;
        }

        private static bool IsCollidable(BlockData block)
        {
            return block.Block.IsCollidable && ((BlueprintState)block.StateData == BlueprintState.None || ((BlueprintState)block.StateData).IsCollidable());
        }
    }
}
