namespace Core.Input
{
    public enum TouchLocationState
    {
        Pressed,
        Moved,
        Released,
        New = Pressed
    }
}
