using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Dirt, the ground trees and grass grow on.
    /// </summary>
    public class DirtBlock : Block
    {
        public override ItemId ItemId => ItemId.Dirt;
    }
}
