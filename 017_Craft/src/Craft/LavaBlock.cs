using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Lava flows half as far as water.
    /// </summary>
    public class LavaBlock : FluidBlock
    {
        public LavaBlock() : base(3)
        {
        }

        public override ItemId ItemId => ItemId.Flowing_Lava;
    }
}
