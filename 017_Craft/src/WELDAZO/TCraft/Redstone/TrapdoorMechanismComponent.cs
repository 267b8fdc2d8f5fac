/*
 * A redstone mechanism that opens a trapdoor on positive activation and closes it on zero
 * activation. It treats additional data 1 or 3 as open, both at construction and on each
 * activation. A positive activation arriving on the same redstone tick the component was created
 * is ignored.
 */
using Craft;

namespace WELDAZO.TCraft.Redstone
{
    public class TrapdoorMechanismComponent : MechanismComponent
    {
        private readonly long _creationTick;

        public TrapdoorMechanismComponent(RedstoneSettings settings) : base(settings)
        {
            _creationTick = settings.Manager.RedstoneTick;
            ActivationData.IsActive = Block.AdditionalData == 1 || Block.AdditionalData == 3;
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            if (activationData.Data > 0 && tick == _creationTick)
                return;

            base.Activate(activationData, tick);

            // The block's current state is re-read, so the trapdoor is toggled only when it
            // differs from the wanted state.
            var block = Manager.GetBlockData(WorldPos);
            var isOpen = block.AdditionalData == 1 || block.AdditionalData == 3;
            if (activationData.Data > 0)
            {
                if (!isOpen)
                    SubsystemRedstone.SubsystemTrapdoorBlockBehavior.OpenCloseTrapdoor(WorldPos.X, WorldPos.Y, WorldPos.Z, true);
            }
            else
            {
                if (isOpen)
                    SubsystemRedstone.SubsystemTrapdoorBlockBehavior.OpenCloseTrapdoor(WorldPos.X, WorldPos.Y, WorldPos.Z, false);
            }
        }
    }
}
