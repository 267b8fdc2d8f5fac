/*
 * Crafting modes; Default is 0 and CraftTable is 1.
 */
namespace WELDAZO.TCraft
{
    public enum CraftMode
    {
        Default,
        CraftTable
    }
}
