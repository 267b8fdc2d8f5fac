using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// A part that makes power itself (lever, torch, plate, observer...): it hands out its own
    /// level and strongly powers the blocks in PoweredBlockPositinons.
    /// </summary>
    public abstract class PowerComponent : RedstoneComponent
    {
        protected PowerComponent(RedstoneSettings settings) : base(settings)
        {
        }

        public Vector3i[] PoweredBlockPositinons { get; protected set; } = new Vector3i[0];

        public override byte GetPowerWithoutSource(RedstoneComponent source, int deep, HashSet<Vector3i> chain,
            Dictionary<RedstonePair, byte> powers)
        {
            return PowerLevel;
        }
    }
}
