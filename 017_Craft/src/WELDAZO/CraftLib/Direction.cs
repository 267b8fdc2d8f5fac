namespace WELDAZO.CraftLib
{
    /// <summary>
    /// Facing of a block. The four horizontal ones come first, clockwise from North (+Z), in the
    /// order of the cell faces, then Up and Down; stored in four bits.
    /// </summary>
    public enum Direction : byte
    {
        North,
        East,
        South,
        West,
        Up,
        Down,
        None,
        Default,
        NorthWest,
        Unknown
    }
}
