using WELDAZO.CraftLib;

namespace XCraft.Craft.Scripting
{
    /// <summary>
    /// A change of a cell that the world's evolution queues (SubsystemBlocksScanner): the cell at
    /// Position goes from OldValue to NewValue when the queue is applied.
    /// </summary>
    public struct Replacement
    {
        public Vector3i Position;

        public int OldValue;

        public int NewValue;

        public Replacement(int x, int y, int z, int oldValue, int newValue)
        {
            Position = new Vector3i(x, y, z);
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
