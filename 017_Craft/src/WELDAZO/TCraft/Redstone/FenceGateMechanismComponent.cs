namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a fence gate: it takes power like any mechanism.
    /// </summary>
    public class FenceGateMechanismComponent : MechanismComponent
    {
        public FenceGateMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
