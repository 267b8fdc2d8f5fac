using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A block of a moving set: its cell value and its place in the set.
    /// </summary>
    public struct MovingBlock
    {
        public Vector3i Offset;

        public int Value;
    }
}
