/*
 * Redstone component that can also accept wires as inputs through AddInput.
 */
namespace WELDAZO.TCraft.Redstone
{
    public interface IMechanismComponent : IRedstoneComponent
    {
        void AddInput(RedstoneWire wire);
    }
}
