namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// A mechanism that is a full block (the lamp): it leaves what a power change does to its
    /// own OnPowered.
    /// </summary>
    public abstract class OpaqueMechanismComponent : MechanismComponent
    {
        protected OpaqueMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        protected override void OnPowered(long tick, bool isOn)
        {
            PrintState($"{GetType().Name}.{nameof(OnPowered)}({isOn})", LoggingLevelType.Events);
        }
    }
}
