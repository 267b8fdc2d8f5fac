using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Gives the power it is activated with (the daylight level) to all six sides.
    /// </summary>
    public class RedstoneDayLightSensor : PowerComponent
    {
        public RedstoneDayLightSensor(RedstoneSettings settings) : base(settings)
        {
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            InputDirections = new Vector3i[0];
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            if (activationData.Data != PowerLevel)
                IsUpdated = true;
            base.Activate(activationData, tick);
            PowerLevel = SelfPower = activationData.Data;
        }
    }
}
