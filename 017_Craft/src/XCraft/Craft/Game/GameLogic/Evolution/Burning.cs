using System.Collections.Generic;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Evolution
{
    /// <summary>
    /// Fire catches the flammable blocks beside it (by their flammability) and, but on a block that
    /// burns for ever, goes out in time.
    /// </summary>
    public class Burning
    {
        private readonly SubsystemTerrain _subsystemTerrain;

        public Burning(Project project)
        {
            _subsystemTerrain = project.SSTerrain;
        }

        public void Evolve(int value, int x, int y, int z, List<Replacement> replacements)
        {
            if (Terrain.ExtractContents(value) != (int)ItemId.Fire)
            {
                return;
            }
            Terrain terrain = _subsystemTerrain.Terrain;
            foreach (Vector3i direction in Vector3i.Directions6)
            {
                int neighbor = terrain.GetCellValue(x + direction.X, y + direction.Y, z + direction.Z);
                if (RandomManager.NextFloat() < BlocksManager.Blocks[Terrain.ExtractContents(neighbor)].Flammability)
                {
                    replacements.Add(new Replacement(x + direction.X, y + direction.Y, z + direction.Z, neighbor, Terrain.MakeBlockValue((int)ItemId.Fire)));
                }
            }
            if (!BlocksManager.Blocks[terrain.GetCellContents(x, y - 1, z)].EternalBurning && RandomManager.NextFloat() < 0.2f)
            {
                replacements.Add(new Replacement(x, y, z, value, 0));
            }
        }
    }
}
