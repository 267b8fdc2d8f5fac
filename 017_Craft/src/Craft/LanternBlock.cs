using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A lantern: it stands on a block or hangs on its side and lights like the torch, changing only
    /// the ItemId it reports.
    /// </summary>
    public class LanternBlock : WoodenTorchBlock
    {
        public override ItemId ItemId => ItemId.Lantern;
    }
}
