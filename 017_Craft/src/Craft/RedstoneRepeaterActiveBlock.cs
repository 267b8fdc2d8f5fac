/*
 * Active repeater variant that reuses the RedstoneRepeaterBlock setup. After base.Initialize, so
 * these settings win, it resets the icon offset and hand rotation and marks the block transparent
 * and non-blocking.
 */
using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    public class RedstoneRepeaterActiveBlock : RedstoneRepeaterBlock
    {
        public override ItemId ItemId => ItemId.Redstone_Repeater_active;

        public override void Initialize()
        {
            base.Initialize();
            DefaultIconBlockOffset = Vector3.Zero;
            InHandRotation = new Vector3(-60f, 0f, 0f);
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
        }
    }
}
