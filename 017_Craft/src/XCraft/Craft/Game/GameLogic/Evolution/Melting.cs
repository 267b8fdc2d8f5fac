using System.Collections.Generic;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Evolution
{
    /// <summary>
    /// Where it is warm, ice melts to water and a layer of snow goes.
    /// </summary>
    public class Melting
    {
        public Melting(Project project)
        {
        }

        public void Evolve(int value, int x, int y, int z, List<Replacement> replacements)
        {
            int contents = Terrain.ExtractContents(value);
            if ((contents == (int)ItemId.Ice || contents == (int)ItemId.Snow) && RandomManager.NextFloat() < 0.25f)
            {
                replacements.Add(new Replacement(x, y, z, value, contents == (int)ItemId.Ice ? Terrain.MakeBlockValue((int)ItemId.Flowing_Water) : 0));
            }
        }
    }
}
