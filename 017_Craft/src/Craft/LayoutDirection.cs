namespace Craft
{
    public enum LayoutDirection
    {
        Horizontal,
        Vertical
    }
}
