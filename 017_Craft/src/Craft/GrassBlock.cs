using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Dirt covered with grass.
    /// </summary>
    public class GrassBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Grass_Block;
    }
}
