/*
 * Models an opaque block that does not drive wires itself but relays power it receives. Two tables
 * hold that power: the positions of neighbours currently giving strong power, and the levels last
 * seen on adjacent wires. SelfUpdate is called with the neighbour that changed. It refreshes the
 * wire levels, adds or removes the source from the strong set according to its type, and reports
 * whether the strong or overall powered state flipped. Other components read the result through
 * GetPowerWithoutSource, which passes on only strong power, as 15 or 0.
 */
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.General.Tools;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Инициализация общими свойствами для непроницаемых блоков
    /// </summary>
    public class RedstoneOpaqueBlock : TransmissionComponent
    {
        /// <summary>
        /// Positions of neighbours that are strongly powering this block right now;
        /// IsStronglyPowered is true while it holds at least one entry.
        /// </summary>
        private readonly HashSet<Vector3i> _strongConnections = new HashSet<Vector3i>();
        /// <summary>
        /// Wire position mapped to the power level that wire last fed into this block; entries
        /// start at 0 and are zeroed rather than removed when a wire goes dark.
        /// </summary>
        private readonly Dictionary<Vector3i, byte> _weakConnections = new Dictionary<Vector3i, byte>();
        /// <summary>
        /// Powered state (weak or strong) computed by the previous SelfUpdate, kept so the next
        /// call can report a change even when both flags are false.
        /// </summary>
        private bool _prevSelfUpdateResult;

        public bool IsStronglyPowered
        {
            get { return _strongConnections.Count > 0; }
        }

        public bool IsWeaklyPowered
        {
            // Weak power counts only while there is no strong power; for example, wires at levels
            // 3 and 0 give a sum of 3, so the block is weakly powered.
            get { return !IsStronglyPowered && _weakConnections.Sum(c => c.Value) > 0; }
        }

        public RedstoneOpaqueBlock(RedstoneSettings settings) : base(settings)
        {
        }

        public override void AddNeighbour(RedstoneComponent neighbour)
        {
            // Only wires are tracked as weak sources, and the key check keeps a second add of the
            // same wire from throwing.
            if (neighbour is RedstoneWire && !_weakConnections.ContainsKey(neighbour.WorldPos))
                _weakConnections.Add(neighbour.WorldPos, 0);
            base.AddNeighbour(neighbour);
        }

        /// <summary>
        /// Registers a wire as an input and sets the update flags, so this block is processed again
        /// even if the wire was already a known neighbour.
        /// </summary>
        public void AddInput(RedstoneWire wire)
        {
            if (!_weakConnections.ContainsKey(wire.WorldPos))
                _weakConnections.Add(wire.WorldPos, 0);
            InOut.Add(wire, true, false);
            IsUpdated = true;
            NeighbourUpdated = true;
        }

        public override void RemoveNeighbour(RedstoneComponent neighour)
        {
            // Both tables are cleared for this position before the base removal, so a removed
            // neighbour cannot keep the block powered.
            _strongConnections.Remove(neighour.WorldPos);
            _weakConnections.Remove(neighour.WorldPos);
            base.RemoveNeighbour(neighour);
        }

        #region Dependencies

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})");
            if (!base.IsInput(neighbour, relPos))
                return Result(false);

            // Between two opaque blocks the question is handed to the neighbour's IsOutput, with
            // the offset taken from the neighbour's side.
            if (neighbour is RedstoneOpaqueBlock)
            {
                var square = neighbour as RedstoneOpaqueBlock;
                return Result(square.IsOutput(this, WorldPos - square.WorldPos));
            }

            if (neighbour is PowerComponent)
            {
                // A torch counts only when its output side faces this block; every other power
                // component is accepted.
                if (neighbour is RedstoneTorch)
                    return Result(
                        RedstoneHelpers.IsNeighbourIO<RedstoneTorch>(this, neighbour, ConnectorType.Output)
                    );
                return Result(true);
            }

            if (RedstoneHelpers.IsNeighbourIO<RedstoneWire>(this, neighbour, ConnectorType.Output))
                return Result(true);
            if (RedstoneHelpers.IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Output))
                return Result(true);
            if (RedstoneHelpers.IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Output))
                return Result(true);

            return Result(false);
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");
            if (!base.IsOutput(neighbour, relPos))
                return Result(false);

            // Wires, repeaters, comparators and torches are fed only when their input side faces
            // this block, while mechanisms and pistons are fed on any side the base check allows.
            if (RedstoneHelpers.IsNeighbourIO<RedstoneWire>(this, neighbour, ConnectorType.Input))
                return Result(true);
            if (neighbour is IMechanismComponent || neighbour is RedstonePiston)
                return Result(true);
            if (RedstoneHelpers.IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Input))
                return Result(true);
            if (RedstoneHelpers.IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Input))
                return Result(true);
            if (RedstoneHelpers.IsNeighbourIO<RedstoneTorch>(this, neighbour, ConnectorType.Input))
                return Result(true);

            return Result(false);
        }

        #endregion

        /// <summary>
        /// Formats a source as its position and type name for log text, or "null" when there is no
        /// source.
        /// </summary>
        private string SourceToString(RedstoneComponent source)
        {
            if (source == null)
                return "null";
            return $"{source.WorldPos}({source.GetType().Name})";
        }

        /// <summary>
        /// Zeroes every tracked wire that has gone to power 0. Iterating a ToList copy lets the
        /// dictionary be written inside the loop.
        /// </summary>
        private void UpdateWeakConnections()
        {
            foreach (var weakWire in _weakConnections.Where(c => c.Value > 0).ToList())
            {
                var otherWire = Manager.GetRedstone(weakWire.Key);
                if (otherWire is RedstoneWire && otherWire.PowerLevel == 0) _weakConnections[weakWire.Key] = 0;
            }
        }

        protected override bool SelfUpdate(long tick, int deep, RedstoneComponent source,
            out bool isReturnUpdate, out bool isReturnUpdate2)
        {
            // A wire source stores its own level only if it currently outputs toward this block,
            // and 0 otherwise. A wire not in the table instead triggers a refresh of all stale
            // entries.
            if (source is RedstoneWire)
            {
                var sourceWire = source as RedstoneWire;
                var newPowerLevel = sourceWire.IsOutput(this, WorldPos - sourceWire.WorldPos);

                if (_weakConnections.ContainsKey(sourceWire.WorldPos))
                    _weakConnections[sourceWire.WorldPos] = newPowerLevel ? sourceWire.PowerLevel : (byte) 0;
                else
                    UpdateWeakConnections();
            }
            else
            {
                UpdateWeakConnections();
            }

            // Snapshots taken after the wire levels are updated but before strong sources are
            // applied. They let the method report flips caused by the source itself.
            var isOldStrong = IsStronglyPowered;
            var isOldPowered = IsStronglyPowered || IsWeaklyPowered;

            #region Source

            if (source != null)
            {
                // Generic power components (not buttons, torches, levers or pressure plates),
                // repeaters and comparators power strongly whenever they have any level. Torches,
                // buttons, levers and plates below do so only when they list this block among
                // their powered positions.
                if (source is PowerComponent && !(source is RedstoneButton)
                    && !(source is RedstoneTorch) && !(source is RedstoneLever) && !(source is RedstonePressurePlate)
                    || source is RedstoneRepeater || source is RedstoneComparator)
                {
                    if (source.PowerLevel > 0)
                        _strongConnections.Add(source.WorldPos);
                    else
                        _strongConnections.Remove(source.WorldPos);
                }

                if (source is RedstoneTorch &&
                    (source as RedstoneTorch).PoweredBlockPositinons.Contains(WorldPos))
                {
                    if (source.PowerLevel > 0)
                        _strongConnections.Add(source.WorldPos);
                    else
                        _strongConnections.Remove(source.WorldPos);
                }

                if (source is RedstoneButton &&
                    (source as RedstoneButton).PoweredBlockPositinons.Contains(WorldPos))
                {
                    if (source.PowerLevel > 0)
                        _strongConnections.Add(source.WorldPos);
                    else
                        _strongConnections.Remove(source.WorldPos);
                }

                if (source is RedstoneLever &&
                    (source as RedstoneLever).PoweredBlockPositinons.Contains(WorldPos))
                {
                    if (source.PowerLevel > 0)
                        _strongConnections.Add(source.WorldPos);
                    else
                        _strongConnections.Remove(source.WorldPos);
                }

                if (source is RedstonePressurePlate &&
                    (source as RedstonePressurePlate).PoweredBlockPositinons.Contains(WorldPos))
                {
                    if (source.PowerLevel > 0)
                        _strongConnections.Add(source.WorldPos);
                    else
                        _strongConnections.Remove(source.WorldPos);
                }
            }

            #endregion

            // The first flag compares strong state only. The second is computed after
            // base.SelfUpdate and covers any powered-state change. Base outputs are discarded.
            isReturnUpdate = isOldStrong != IsStronglyPowered;
            base.SelfUpdate(tick, deep, source, out OutHelper<bool>.Ignored, out OutHelper<bool>.Ignored);
            isReturnUpdate2 = isOldPowered != (IsStronglyPowered || IsWeaklyPowered);

            var result = IsWeaklyPowered || IsStronglyPowered;
            // Returns true if the powered state differs from the previous call or either flag is
            // set. For example, a wire rising from 0 to 7 makes the block weakly powered, so it
            // returns true.
            var isResultChanged = result != _prevSelfUpdateResult || isReturnUpdate || isReturnUpdate2;
            _prevSelfUpdateResult = result;
            return isResultChanged;
        }

        protected override bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            var result = base.UpdatePowerLevel(oldPowerLevel, newPowerLevel);
            // The block's own PowerLevel is forced back to 0 after the base update; its power
            // reaches others only through GetPowerWithoutSource.
            PowerLevel = 0;
            return result;
        }

        public override byte GetPowerWithoutSource(RedstoneComponent source, int deep,
            HashSet<Vector3i> chain, Dictionary<RedstonePair, byte> powers)
        {
            // All arguments are ignored: strong power is passed on as full level 15, and weak
            // power is never passed on.
            return (byte) (IsStronglyPowered ? 15 : 0);
        }
    }
}
