namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The kind of a neighbour as seen by RedstoneState.
    /// </summary>
    public enum RedstoneType
    {
        None,
        Wire,
        Opaque
    }
}
