namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a plain rail: each change of its power switches a curve at a junction
    /// to its other side, and back (SubsystemRailBlockBehavior.Switch).
    /// </summary>
    public class RailMechanismComponent : MechanismComponent
    {
        public RailMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);
            SubsystemRedstone.SubsystemRailBlockBehavior.Switch(WorldPos);
        }
    }
}
