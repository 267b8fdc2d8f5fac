using Craft;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A chest as a hopper's source or target.
    /// </summary>
    public class ChestPipe : IHopperPipe
    {
        public ChestPipe(ComponentChest chest)
        {
            Chest = chest;
        }

        public ComponentChest Chest { get; }

        public ComponentBackpackInventoryBase Backpack => Chest;
    }
}
