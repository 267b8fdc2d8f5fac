using Craft;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a hopper: while powered, the hopper is locked and moves no items (as a
    /// hopper cart on an activator rail).
    /// </summary>
    public class HopperMechanismComponent : MechanismComponent
    {
        public HopperMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);
            var hopper = SubsystemRedstone.SubsystemBlockEntities.GetBlockEntity(WorldPos.X, WorldPos.Y, WorldPos.Z)?.Entity.FindComponent<ComponentHopperInventory>();
            if (hopper != null)
                hopper.Enable = activationData.Data == 0;
        }
    }
}
