using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.Subsystems.Furniture
{
    /// <summary>
    /// A furniture design: its id and name, the size of its model and of its design box, where its model sits in the box
    /// (X, and world Z as Y), its turn in quarter turns and whether it is mirrored.
    /// </summary>
    public class FurnitureInfo
    {
        public int Id;

        public string Name;

        public Vector3i Dimensions;

        public int BoxSize;

        public Vector2i Offset;

        public int Angle;

        public bool Flip;
    }
}
