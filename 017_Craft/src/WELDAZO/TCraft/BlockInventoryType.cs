/*
 * Inventory categories numbered implicitly from None 0 through Mechanisms 12; inserting one shifts
 * all later numbers.
 */
namespace WELDAZO.TCraft
{
    public enum BlockInventoryType
    {
        None,
        BuildingBlock,
        NormalItem,
        Tool,
        DecorativeBlock,
        Furniture,
        SharedFurniture,
        Food,
        Equipment,
        Decoration,
        Blocks,
        Other,
        Mechanisms
    }
}
