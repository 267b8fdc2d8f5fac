namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a dropper: it takes power like any mechanism.
    /// </summary>
    public class DropperMechanismComponent : MechanismComponent
    {
        public DropperMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
