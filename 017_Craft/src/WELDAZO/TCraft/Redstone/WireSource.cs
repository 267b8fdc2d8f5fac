/*
 * Pairs a wire with its IO repository and keeps a table of power levels keyed by source position.
 * GetPowerWithoutSource reads that table and returns 0 for a position with no entry. AddInput and
 * RemoveInput both lead to the same refresh step.
 */
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.General.Tools;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    public class WireSource
    {
        readonly RedstoneWire _wire;
        readonly RedstoneIoRepository _inOut;
        readonly Dictionary<Vector3i, byte> _powersWithoutSource = new Dictionary<Vector3i, byte>();

        public WireSource(RedstoneWire wire, RedstoneIoRepository inOut)
        {
            _wire = wire;
            _inOut = inOut;
        }

        public byte GetPowerWithoutSource(RedstoneComponent source)
        {
            if (!_powersWithoutSource.TryGetValue(source.WorldPos, out byte power))
                return 0;
            return power;
        }

        public void AddInput()
        {
            UpdatePowersWithoutSource();
        }

        public void RemoveInput()
        {
            UpdatePowersWithoutSource();
        }

        private void UpdatePowersWithoutSource()
        {

        }
    }
}
