using WELDAZO.CraftLib;

namespace Craft
{
    public class DeadBushBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Dead_Bush;

        public DeadBushBlock() : base(14)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            FireEncouragement = 0.6f;
            Flammability = 1f;
        }
    }
}
