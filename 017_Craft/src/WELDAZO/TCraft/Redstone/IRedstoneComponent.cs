namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Marks a circuit part; the component kinds (mechanism and others) extend it.
    /// </summary>
    public interface IRedstoneComponent
    {
    }
}
