using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// A part that sets its output itself after a delay (repeater, comparator): input changes are
    /// only recorded, and PowerLevel changes when its scheduled action runs.
    /// </summary>
    public abstract class RedstoneDelayComponent : RedstoneComponent
    {
        protected RedstoneDelayComponent(RedstoneSettings settings) : base(settings)
        {
            HasDelay = true;
        }

        protected override bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            InputPower = newPowerLevel;
            return false;
        }

        public override byte GetPowerWithoutSource(RedstoneComponent source, int deep, HashSet<Vector3i> chain,
            Dictionary<RedstonePair, byte> powers)
        {
            return PowerLevel;
        }
    }
}
