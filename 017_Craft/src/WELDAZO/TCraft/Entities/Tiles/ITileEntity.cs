/*
 * Interface whose implementers expose a read-only Vector3i world position, with no setter
 * required.
 */
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Entities.Tiles
{
    public interface ITileEntity
    {
        Vector3i WorldPos { get; }
    }
}
