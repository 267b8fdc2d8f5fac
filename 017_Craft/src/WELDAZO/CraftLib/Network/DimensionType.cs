/*
 * Dimension ids stored in a short: Upper is 0, Nether 1.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum DimensionType : short
    {
        Upper = 0,
        Nether = 1
    }
}
