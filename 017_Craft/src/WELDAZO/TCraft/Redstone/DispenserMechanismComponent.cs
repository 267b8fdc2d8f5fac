namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a dispenser: powered, it gives out an item as a dropper does.
    /// </summary>
    public class DispenserMechanismComponent : DropperMechanismComponent
    {
        public DispenserMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }
    }
}
