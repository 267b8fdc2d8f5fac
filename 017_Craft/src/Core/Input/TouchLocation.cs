namespace Core.Input
{
    public struct TouchLocation
    {
        public int Id;

        public Vector2 Position;

        public TouchLocationState State;
    }
}
