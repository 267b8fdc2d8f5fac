using Craft;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A furnace as a hopper's source or target: a hopper above it hands it its ingredient, one
    /// beside it its fuel, one under it takes its product and the empty bucket in its fuel slot.
    /// </summary>
    public class FurnacePipe : IHopperPipe
    {
        public FurnacePipe(ComponentFurnace furnace)
        {
            Furnace = furnace;
        }

        public ComponentFurnace Furnace { get; }

        /// <summary>
        /// None: a furnace's slots are no backpack; a hopper reaches them through Furnace.
        /// </summary>
        public ComponentBackpackInventoryBase Backpack => null;
    }
}
