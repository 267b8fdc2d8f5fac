/*
 * A redstone mechanism that ignites a fuse on its first activation with non-zero data. It does
 * this only if the block at its position is still TNT. Later activations are ignored.
 */
using Craft;

namespace WELDAZO.TCraft.Redstone
{
    public class TntMechanismComponent : MechanismComponent
    {
        private bool _isAlreadyActivated;

        public TntMechanismComponent(RedstoneSettings settings) : base(settings) { }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            if (_isAlreadyActivated)
                return;

            base.Activate(activationData, tick);

            // Zero-data activations still reach the base class but do not latch, so a later real
            // activation can still ignite.
            if (activationData.Data == 0)
                return;

            _isAlreadyActivated = true;
            TryIgnite();
        }

        private void TryIgnite()
        {
            if (SubsystemRedstone.SubsystemTerrain.World.GetBlock(WorldPos).ItemId == WELDAZO.CraftLib.ItemId.TNT)
                SubsystemRedstone.SubsystemExplosivesBlockBehavior.IgniteFuse(WorldPos.X, WorldPos.Y, WorldPos.Z, true);
        }
    }
}
