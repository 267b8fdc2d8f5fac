using WELDAZO.CraftLib;

namespace Craft
{
    public class TridentBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Trident;

        public TridentBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
