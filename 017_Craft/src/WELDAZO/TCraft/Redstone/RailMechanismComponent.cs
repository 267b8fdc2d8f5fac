namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a plain rail: it takes power like any mechanism.
    /// </summary>
    public class RailMechanismComponent : MechanismComponent
    {
        public RailMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
