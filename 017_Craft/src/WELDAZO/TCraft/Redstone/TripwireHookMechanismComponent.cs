namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a tripwire hook: it takes power like any mechanism.
    /// </summary>
    public class TripwireHookMechanismComponent : MechanismComponent
    {
        public TripwireHookMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
