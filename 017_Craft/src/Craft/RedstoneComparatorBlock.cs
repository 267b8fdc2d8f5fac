using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The comparator: a slab laid like the repeater, its input side in the data and its mode in
    /// the setting bits.
    /// </summary>
    public class RedstoneComparatorBlock : RedstoneRepeaterBlock
    {
        public override ItemId ItemId => ItemId.Redstone_Comparator;

        public override void Initialize()
        {
            base.Initialize();
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
        }
    }
}
