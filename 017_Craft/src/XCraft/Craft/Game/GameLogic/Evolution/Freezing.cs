using System.Collections.Generic;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Evolution
{
    /// <summary>
    /// Where it is cold: still water under the open sky freezes to ice, and while it snows a layer
    /// of snow settles on the top of solid ground.
    /// </summary>
    public class Freezing
    {
        private readonly SubsystemTerrain _subsystemTerrain;

        private readonly SubsystemWeather _subsystemWeather;

        public Freezing(Project project)
        {
            _subsystemTerrain = project.SSTerrain;
            _subsystemWeather = project.FindSubsystem<SubsystemWeather>(true);
        }

        public void Evolve(int value, int x, int y, int z, List<Replacement> replacements)
        {
            int above = _subsystemTerrain.Terrain.GetCellValue(x, y + 1, z);
            if (Terrain.ExtractContents(above) != 0 || Terrain.ExtractLight(above) < 15 || RandomManager.NextFloat() >= 0.25f)
            {
                return;
            }
            Block block = BlocksManager.Blocks[Terrain.ExtractContents(value)];
            if (block is WaterBlock && FluidBlock.GetLevel(Terrain.ExtractData(value)) == 0)
            {
                replacements.Add(new Replacement(x, y, z, value, Terrain.MakeBlockValue((int)ItemId.Ice)));
            }
            else if (block.GetCollidable(value) && block.IsCube() && _subsystemWeather.GetPrecipitationShaftInfo(x, z).Type == PrecipitationType.Snow && _subsystemWeather.GetPrecipitationShaftInfo(x, z).Intensity > 0f)
            {
                replacements.Add(new Replacement(x, y + 1, z, above, Terrain.MakeBlockValue((int)ItemId.Snow)));
            }
        }
    }
}
