/*
 * Carries a placement check's outcome: whether placing is allowed, the placement data and a cell
 * position.
 */
using WELDAZO.CraftLib;
using XCraft;

namespace Craft
{
    public class CheckPlacementResult
    {
        public bool CanPlace { get; set; }
        public BlockPlacementData BlockPlacementData { get; set; }
        public Vector3i CellValue { get; set; }
    }
}
