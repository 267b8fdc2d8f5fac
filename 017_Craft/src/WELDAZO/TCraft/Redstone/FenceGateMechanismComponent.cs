namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a fence gate: powered, the gate opens; unpowered, it closes again.
    /// </summary>
    public class FenceGateMechanismComponent : MechanismComponent
    {
        public FenceGateMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);
            SetOpen(WorldPos, activationData.Data > 0);
        }
    }
}
