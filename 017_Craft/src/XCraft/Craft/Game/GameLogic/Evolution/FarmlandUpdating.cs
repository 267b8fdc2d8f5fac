using System.Collections.Generic;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Evolution
{
    /// <summary>
    /// Farmland with no water within 4 cells around it and nothing planted on it dries back to dirt.
    /// </summary>
    public class FarmlandUpdating
    {
        private readonly SubsystemTerrain _subsystemTerrain;

        public FarmlandUpdating(Project project)
        {
            _subsystemTerrain = project.SSTerrain;
        }

        public void Evolve(int value, int x, int y, int z, List<Replacement> replacements)
        {
            Terrain terrain = _subsystemTerrain.Terrain;
            if (Terrain.ExtractContents(value) != (int)ItemId.Farmland || terrain.GetCellContents(x, y + 1, z) != 0 || RandomManager.NextFloat() >= 0.1f)
            {
                return;
            }
            for (int dx = -4; dx <= 4; dx++)
            {
                for (int dz = -4; dz <= 4; dz++)
                {
                    for (int dy = 0; dy <= 1; dy++)
                    {
                        if (BlocksManager.Blocks[terrain.GetCellContents(x + dx, y + dy, z + dz)] is WaterBlock)
                        {
                            return;
                        }
                    }
                }
            }
            replacements.Add(new Replacement(x, y, z, value, Terrain.MakeBlockValue((int)ItemId.Dirt)));
        }
    }
}
