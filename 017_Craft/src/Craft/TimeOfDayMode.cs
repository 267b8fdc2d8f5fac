namespace Craft
{
    /// <summary>
    /// Older code names the changing day Normal or Cyclic, and the fixed day Constant.
    /// </summary>
    public enum TimeOfDayMode
    {
        Changing,
        Day,
        Night,
        Normal = Changing,
        Cyclic = Changing,
        Constant = Day
    }
}
