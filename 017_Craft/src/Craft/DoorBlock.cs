namespace Craft
{
    /// <summary>
    /// A door fills two cells, one above the other. The data holds its rotation (bits 0-1), open
    /// (bit 2) and the upper half (bit 3).
    /// </summary>
    public abstract class DoorBlock : Block
    {
        public static bool IsBottomPart(int value) => (Terrain.ExtractData(value) & 8) == 0;

        public static bool GetOpen(int data) => (data & 4) != 0;

        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation) => (data & ~3) | (rotation & 3);
    }
}
