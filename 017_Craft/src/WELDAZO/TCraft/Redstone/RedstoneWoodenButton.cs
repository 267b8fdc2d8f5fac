namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Stays pressed 15 signal ticks.
    /// </summary>
    public sealed class RedstoneWoodenButton : RedstoneButton
    {
        public RedstoneWoodenButton(RedstoneSettings settings) : base(settings, 15)
        {
        }
    }
}
