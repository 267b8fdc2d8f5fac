using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Dirt, the ground trees and grass grow on.
    /// </summary>
    public class DirtBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Dirt;
    }
}
