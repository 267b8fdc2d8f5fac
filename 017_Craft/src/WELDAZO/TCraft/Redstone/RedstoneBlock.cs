using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The block of redstone: always a full power source, with no inputs.
    /// </summary>
    public class RedstoneBlock : RedstoneComponent
    {
        public RedstoneBlock(RedstoneSettings settings) : base(settings)
        {
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            InputDirections = new Vector3i[0];
            PowerLevel = SelfPower = MAX_POWER;
        }
    }
}
