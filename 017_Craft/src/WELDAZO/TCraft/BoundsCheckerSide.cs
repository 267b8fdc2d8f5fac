namespace WELDAZO.TCraft
{
    /// <summary>
    /// Indicates block sides.
    /// </summary>
    public enum BoundsCheckerSide
    {
        /// <summary>
        /// Up is zero and is the default; opposite sides sit next to each other.
        /// </summary>
        Up,
        Down,
        Forward,
        Back,
        Left,
        Right
    }
}
