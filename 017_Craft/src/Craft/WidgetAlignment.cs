namespace Craft
{
    /// <summary>
    /// Where a widget sits in its slot along one axis; Stretch fills the slot when no Size is set.
    /// </summary>
    public enum WidgetAlignment
    {
        Near,
        Center,
        Far,
        Stretch
    }
}
