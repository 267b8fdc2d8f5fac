namespace Core
{
    /// <summary>
    /// A half-line from Position along Direction.
    /// </summary>
    public struct Ray3
    {
        public Vector3 Position;

        public Vector3 Direction;

        public Ray3(Vector3 position, Vector3 direction)
        {
            Position = position;
            Direction = direction;
        }
    }
}
