using WELDAZO.CraftLib;

namespace Craft
{
    public class SnowballBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Snowball;

        public SnowballBlock() : base(75)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
