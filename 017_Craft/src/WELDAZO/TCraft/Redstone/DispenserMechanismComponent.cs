namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a dispenser: it takes power like any mechanism.
    /// </summary>
    public class DispenserMechanismComponent : MechanismComponent
    {
        public DispenserMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
