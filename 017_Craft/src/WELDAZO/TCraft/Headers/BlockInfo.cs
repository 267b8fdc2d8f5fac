/*
 * Mutable struct pairing an integer block value with its Vector3i position; assignments copy both
 * fields.
 */
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Headers
{
    public struct BlockInfo
    {
        public int Value;

        public Vector3i Pos;
    }
}
