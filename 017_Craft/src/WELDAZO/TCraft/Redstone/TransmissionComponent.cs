/*
 * A redstone component type that adds nothing to RedstoneComponent.
 */
namespace WELDAZO.TCraft.Redstone
{
    public class TransmissionComponent : RedstoneComponent
    {
        public TransmissionComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
