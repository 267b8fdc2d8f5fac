using XCraft.Craft.Extensions;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// A button: pressed, it gives full power for a while and strongly powers the block it is
    /// fixed on.
    /// </summary>
    public abstract class RedstoneButton : TriggerWithDelayComponent
    {
        protected RedstoneButton(RedstoneSettings settings, int delay) : base(settings, delay)
        {
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            PoweredBlockPositinons = new[] { WorldPos + settings.BlockData.OverlayDirection.ToV3i() };
        }
    }
}
