using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A bow: aimed, then shot (SubsystemBowBlockBehavior).
    /// </summary>
    public class BowBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Bow;

        public BowBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
