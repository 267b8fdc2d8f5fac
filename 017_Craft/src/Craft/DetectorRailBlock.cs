using WELDAZO.CraftLib;

namespace Craft
{
    public class DetectorRailBlock : RailBlock
    {
        public override ItemId ItemId => ItemId.Detector_Rail;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 312;
        }
    }
}
