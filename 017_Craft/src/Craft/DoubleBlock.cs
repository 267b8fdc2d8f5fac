using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A block made of two cells (a bed): each cell finds the other.
    /// </summary>
    public interface DoubleBlock
    {
        Vector3i GetPartnerBlockPosition(int curentValue, Vector3i currentBlockPosition);
    }
}
