namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a door: it takes power like any mechanism.
    /// </summary>
    public class DoorMechanismComponent : MechanismComponent
    {
        public DoorMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
