using WELDAZO.CraftLib;

namespace Craft
{
    public class PoweredRailBlock : RailBlock
    {
        public override ItemId ItemId => ItemId.Powered_Rail;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 311;
        }
    }
}
