namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Stays pressed 10 signal ticks.
    /// </summary>
    public sealed class RedstoneStoneButton : RedstoneButton
    {
        public RedstoneStoneButton(RedstoneSettings settings) : base(settings, 10)
        {
        }
    }
}
