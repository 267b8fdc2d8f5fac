using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// An id the mesher keeps for itself: never in the world nor in an inventory. Inherits
    /// everything from AirBlock and changes only the ItemId it reports.
    /// </summary>
    public class MeshBuilderReservedBlock : AirBlock
    {
        public override ItemId ItemId => ItemId.Mesh_Builder_Reserved;
    }
}
