using System.Collections.Generic;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Evolution
{
    /// <summary>
    /// A mushroom now and then spreads to a cell beside it where a mushroom can stay, unless five
    /// of its kind grow within 4 cells already.
    /// </summary>
    public class MushroomFarm
    {
        private readonly SubsystemTerrain _subsystemTerrain;

        private readonly SubsystemWeather _subsystemWeather;

        public MushroomFarm(Project project)
        {
            _subsystemTerrain = project.SSTerrain;
            _subsystemWeather = project.FindSubsystem<SubsystemWeather>(true);
        }

        public void Evolve(int value, int x, int y, int z, List<Replacement> replacements)
        {
            int contents = Terrain.ExtractContents(value);
            if (!(BlocksManager.Blocks[contents] is MushroomBlock) || RandomManager.NextFloat() >= 0.05f)
            {
                return;
            }
            Terrain terrain = _subsystemTerrain.Terrain;
            int count = 0;
            for (int dx = -4; dx <= 4; dx++)
            {
                for (int dy = -1; dy <= 1; dy++)
                {
                    for (int dz = -4; dz <= 4; dz++)
                    {
                        if (terrain.GetCellContents(x + dx, y + dy, z + dz) == contents && ++count >= 5)
                        {
                            return;
                        }
                    }
                }
            }
            var target = new Vector3i(x + RandomManager.Next(-1, 2), y + RandomManager.Next(-1, 2), z + RandomManager.Next(-1, 2));
            int cell = terrain.GetCellValue(target.X, target.Y, target.Z);
            if (Terrain.ExtractContents(cell) == 0 && MushroomBlock.CanMushroomStayHere(_subsystemTerrain.World.GetBlockDataPosition(target), terrain, _subsystemWeather))
            {
                replacements.Add(new Replacement(target.X, target.Y, target.Z, cell, Terrain.MakeBlockValue(contents)));
            }
        }
    }
}
