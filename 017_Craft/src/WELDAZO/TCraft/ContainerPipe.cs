using Craft;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A dropper, dispenser or hopper as a hopper's source or target.
    /// </summary>
    public class ContainerPipe : IHopperPipe
    {
        public ContainerPipe(ComponentDropperInventory dropper)
        {
            Dropper = dropper;
        }

        public ComponentBackpackInventoryBase Dropper { get; }

        public ComponentBackpackInventoryBase Backpack => Dropper;
    }
}
