/*
 * Inactive repeater variant that keeps the RedstoneRepeaterBlock setup. After base.Initialize, it
 * marks the block transparent and non-blocking with light attenuation 1.
 */
using WELDAZO.CraftLib;

namespace Craft
{
    public class RedstoneRepeaterInactiveBlock : RedstoneRepeaterBlock
    {
        public override ItemId ItemId => ItemId.Redstone_Repeater_inactive;

        public override void Initialize()
        {
            base.Initialize();
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
        }
    }
}
