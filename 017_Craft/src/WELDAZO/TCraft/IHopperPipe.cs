using Craft;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A container as a hopper reaches it: the inventory it takes items from or puts them into.
    /// </summary>
    public interface IHopperPipe
    {
        ComponentBackpackInventoryBase Backpack { get; }
    }
}
