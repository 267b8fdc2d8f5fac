namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a hopper: it takes power like any mechanism.
    /// </summary>
    public class HopperMechanismComponent : MechanismComponent
    {
        public HopperMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
