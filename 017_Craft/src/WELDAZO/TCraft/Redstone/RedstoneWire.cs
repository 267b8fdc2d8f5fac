/*
 * Models a redstone wire. It works out which of its twelve side and diagonal neighbours it links
 * to, decides which neighbours feed it or are fed by it, and computes its input power.
 * RefreshConnectionsMap is the shared step: it runs on Init, on neighbour add or remove, before
 * every IsOutput check and after a strongly powered opaque block changes. It rebuilds
 * _connectionsMap and registers adjacent opaque blocks and mechanisms as outputs. GetInputPower
 * takes the strongest input, and power arriving through a wire-typed state loses one level.
 */
using Craft;
using CoreEntity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Extensions;
using static WELDAZO.TCraft.Redstone.RedstoneHelpers;

namespace WELDAZO.TCraft.Redstone
{
    public class RedstoneWire : TransmissionComponent
    {
        /// <summary>
        /// The fourteen relative positions a wire can exchange signal with: four flat sides,
        /// straight up, the four rising diagonals, straight down and the four falling diagonals.
        /// Init copies these into both InputDirections and OutputDirections.
        /// </summary>
        private static readonly Vector3i[] Directions = new[]
        {
            Vector3i.Forward, Vector3i.Right, Vector3i.Back, Vector3i.Left,
            Vector3i.Up,
            Vector3i.Up + Vector3i.Forward, Vector3i.Up + Vector3i.Right, Vector3i.Up + Vector3i.Back, Vector3i.Up + Vector3i.Left,
            Vector3i.Down,
            Vector3i.Down + Vector3i.Forward, Vector3i.Down + Vector3i.Right, Vector3i.Down + Vector3i.Back, Vector3i.Down + Vector3i.Left,
        };

        /// <summary>
        /// Connector flags written into the block's additional data through SetBit. The four flat
        /// sides come first, then the four rising sides. Falling diagonals have no flags of their
        /// own.
        /// </summary>
        private enum DirBit : byte
        {
            None = 0,

            Left = 1 << 0,
            Forward = 1 << 1,
            Right = 1 << 2,
            Back = 1 << 3,

            LeftUp = 1 << 4,
            ForwardUp = 1 << 5,
            RightUp = 1 << 6,
            BackUp = 1 << 7,

            All = Left | Forward | Right | Back | LeftUp | ForwardUp | RightUp | BackUp
        }

        private bool _inited;
        /// <summary>
        /// Horizontal directions (members of Vector3i.Directions4) the wire currently points
        /// toward. IsOutput uses it to decide whether a side block or mechanism is powered.
        /// </summary>
        private readonly HashSet<Vector3i> _connectionsMap = new HashSet<Vector3i>();
        /// <summary>
        /// World positions of opaque blocks that reported themselves strongly powered through
        /// SelfUpdate.
        /// </summary>
        private readonly HashSet<Vector3i> _strong = new HashSet<Vector3i>();
        public RedstoneWire(RedstoneSettings settings) : base(settings) { }

        /// <summary>
        /// Lists the block data of the neighbours below and on the four sides. Directions6 is
        /// copied and Up removed, because a wire never powers the block above it.
        /// </summary>
        public override List<BlockDataWithPos> GetRedstoneOpaqueBlocks()
        {
            var opaquePositions = new List<Vector3i>();
            opaquePositions.AddRange(Vector3i.Directions6);
            opaquePositions.Remove(Vector3i.Up);
            return opaquePositions.Select(p => new BlockDataWithPos { Block = Manager.GetBlockData(WorldPos + p), WorldPos = WorldPos + p }).ToList();
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            // ToArray gives each property its own array, so changing one leaves the other and the
            // static table untouched.
            InputDirections = Directions.ToArray();
            OutputDirections = Directions.ToArray();
            RefreshConnectionsMap(null, null);
        }
        public override void AddNeighbour(RedstoneComponent neighbour)
        {
            // The neighbour is passed as "added" before the base class registers it, so
            // RefreshConnectionsMap can substitute it when Manager.GetRedstone does not yet return
            // anything at that position.
            RefreshConnectionsMap(neighbour, null);
            base.AddNeighbour(neighbour);
        }
        public override void RemoveNeighbour(RedstoneComponent neighour)
        {
            // The leaving neighbour is excluded from the rebuild and forgotten as a strong source
            // before the base class drops it.
            RefreshConnectionsMap(null, neighour);
            _strong.Remove(neighour.WorldPos);
            base.RemoveNeighbour(neighour);
        }

        /// <summary>
        /// Accepts signal from a neighbour only if the base check passes, then tries the cases in
        /// order: a wire at a wire direction, an opaque or redstone block on any of six sides, a
        /// trigger on a flat side, a non-observer power component on a flat side, then torches,
        /// pressure plates, repeaters, comparators and observers. The facing-dependent parts are
        /// only accepted when the part's output faces this wire.
        /// </summary>
        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})");
            if (!base.IsInput(neighbour, relPos))
                return Result(false);

            if (neighbour is RedstoneWire wire
                && IsWireDirection(relPos))
                return Result(true);

            if (CheckByDirections<RedstoneOpaqueBlock>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            if (CheckByDirections<RedstoneBlock>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            if (CheckByDirections<TriggerComponent>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            if (neighbour is RedstoneObserver == false && CheckByDirections<PowerComponent>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            if (IsNeighbourIO<RedstoneTorch>(this, neighbour, ConnectorType.Output))
                return Result(true);

            if (CheckByDirections<RedstonePressurePlate>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            if (IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Output))
                return Result(true);

            if (IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Output))
                return Result(true);

            if (IsNeighbourIO<RedstoneObserver>(this, neighbour, ConnectorType.Output))
                return Result(true);

            return Result(false);
        }

        /// <summary>
        /// Decides whether this wire powers a neighbour. Upward is always refused. Mechanisms and
        /// opaque blocks are powered from above, and from the side only when that side is in
        /// _connectionsMap. Repeaters and comparators are powered only when their input faces this
        /// wire.
        /// </summary>
        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");
            // Rebuilds the connection map first, with the neighbour treated as present, so the
            // side checks below see the current layout.
            RefreshConnectionsMap(neighbour, null);
            if (!base.IsOutput(neighbour, relPos))
                return Result(false);

            if (relPos == Vector3i.Up)
                return Result(false);

            if (neighbour is RedstoneWire wire
                && IsWireDirection(relPos))
                return Result(true);

            if (CheckByDirections<RedstonePiston>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            if (CheckByDirections<IMechanismComponent>(neighbour, relPos, Vector3i.Directions6))
            {
                if (relPos == Vector3i.Down)
                    return Result(true);

                if (Vector3i.Directions4.Contains(relPos) && _connectionsMap.Contains(relPos))
                    return Result(true);
            }

            if (neighbour is RedstoneOpaqueBlock opaque)
            {
                if (relPos == Vector3i.Down)
                    return Result(true);

                if (Vector3i.Directions4.Contains(relPos) && _connectionsMap.Contains(relPos))
                    return Result(true);
            }

            if (IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Input))
                return Result(true);

            if (IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Input))
                return Result(true);

            return Result(false);
        }

        /// <summary>
        /// Side-only variant for opaque blocks. For example, a block at WorldPos + Right gets true
        /// only when Right is in _connectionsMap; a block below gets false here.
        /// </summary>
        public bool IsOutput(RedstoneOpaqueBlock opaque)
        {
            var relPos = opaque.WorldPos - WorldPos;

            if (Vector3i.Directions4.Contains(relPos) && _connectionsMap.Contains(relPos))
                return true;
            return false;
        }

        protected override bool SelfUpdate(long tick, int deep, RedstoneComponent source, out bool isReturnUpdate, out bool isReturnUpdate2)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // An opaque block's update matters here only through its strong-power state, which is
            // tracked in _strong.
            if (source is RedstoneOpaqueBlock opaqueSource)
            {
                if (opaqueSource.IsStronglyPowered)
                    _strong.Add(opaqueSource.WorldPos);
                else
                {
                    var removed = _strong.Remove(opaqueSource.WorldPos);
                    // A weakly powered block that was never recorded as strong cannot have changed
                    // anything, so the update stops with no return updates.
                    if (!removed)
                    {
                        isReturnUpdate = isReturnUpdate2 = false;
                        return false;
                    }
                }

                // Strongly powered opaque blocks count as same-height connections in
                // RefreshConnectionsMap, so the map is rebuilt after _strong changes.
                RefreshConnectionsMap(null, null);
            }

            var result = base.SelfUpdate(tick, deep, source, out isReturnUpdate, out isReturnUpdate2);
            stopWatch.Stop();
            return result;
        }

        protected override byte GetInputPower()
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            byte totalMaxPower = 0;
            byte maxNeighbourPower = 0;
            // Iterates the input IOs. Wires that are not mutually wire-connected, such as a
            // diagonal blocked by terrain, are skipped.
            foreach (var nState in InOut.GetIOs(true))
            {
                if (nState.Component is RedstoneWire wire && !IsWireToWireConnected(wire.WorldPos - WorldPos, wire))
                    continue;

                // Each query starts from a fresh path seeded with this wire's position and an
                // empty visited table. The neighbour then reports its power without counting this
                // wire as a source.
                var path = new HashSet<Vector3i> { WorldPos };
                var visited = new Dictionary<RedstonePair, byte>();
                var stateNeighbourTotalMaxPower = nState.Component.GetPowerWithoutSource(this, 0, path, visited);

                var fp = new RedstonePair(nState.Component.WorldPos, WorldPos);
                if (!visited.ContainsKey(fp))
                    visited.Add(fp, stateNeighbourTotalMaxPower);
                // A wire-typed state drops the level by one and other sources keep it. For
                // example, a neighbouring wire at 15 gives 14, while a repeater at 15 gives 15; a
                // wire at 0 stays 0 rather than wrapping.
                var stateNeighbourPower = (byte)(stateNeighbourTotalMaxPower > 0
                    && nState.State.Type == RedstoneType.Wire ? stateNeighbourTotalMaxPower - 1 : stateNeighbourTotalMaxPower);

                if (maxNeighbourPower < stateNeighbourTotalMaxPower)
                    maxNeighbourPower = stateNeighbourTotalMaxPower;

                if (totalMaxPower < stateNeighbourPower)
                    totalMaxPower = stateNeighbourPower;
            }
            stopWatch.Stop();
            return totalMaxPower;
        }

        private bool IsWireNeighbour(RedstoneComponent neighbour, Vector3i relPos)
        {
            if (!(neighbour is RedstoneWire wire))
                return false;
            return Result(IsWireToWireConnected(relPos, wire));
        }

        /// <summary>
        /// Checks whether this wire and another wire at relPos are linked. Flat sides always link;
        /// straight up or down never do. A rising diagonal needs the block beside this wire, under
        /// the higher wire, to let signal climb, and also needs the other wire to confirm the link.
        /// That reverse call arrives as a falling diagonal, so the recursion stops there. A falling
        /// diagonal needs the side block at this height not to block downward spread and the block
        /// under this wire to allow it. For example, with this wire at (0,0,0) and the other at
        /// (1,-1,0), the code checks (1,0,0) and (0,-1,0).
        /// </summary>
        public bool IsWireToWireConnected(Vector3i relPos, RedstoneWire wire)
        {
            if (relPos == Vector3i.Up || relPos == Vector3i.Down)
                return false;

            if (Vector3i.Directions4.Contains(relPos))
                return true;

            if (Vector3i.Directions4.Select(p => p + Vector3i.Up).Contains(relPos))
            {
                var blockDataUp = Manager.GetBlockData(WorldPos + relPos + Vector3i.Down);
                return RedstoneSet.CouldSpreadSignalUp(blockDataUp) && wire.IsWireToWireConnected(WorldPos - wire.WorldPos, this);
            }
            else if (Vector3i.Directions4.Select(p => p + Vector3i.Down).Contains(relPos))
            {
                var blockDataUp = Manager.GetBlockData(WorldPos + relPos + Vector3i.Up);
                var blockData = Manager.GetBlockData(WorldPos + Vector3i.Down);
                return !RedstoneSet.IsBlockerForSpreadingSignalDown(blockDataUp)
                    && RedstoneSet.CouldSpreadSignalDown(blockData);
            }
            return false;
        }

        /// <summary>
        /// Purely geometric form of the check above: true for the twelve side and diagonal offsets,
        /// with no block checks.
        /// </summary>
        public bool IsWireDirection(Vector3i relPos)
        {
            if (relPos == Vector3i.Up || relPos == Vector3i.Down)
                return false;

            if (Vector3i.Directions4.Contains(relPos))
                return true;

            if (Vector3i.Directions4.Select(p => p + Vector3i.Up).Contains(relPos))
                return true;

            if (Vector3i.Directions4.Select(p => p + Vector3i.Down).Contains(relPos))
                return true;
            return false;
        }

        /// <summary>
        /// Rebuilds _connectionsMap from the twelve side positions (four sides at heights -1, 0 and
        /// 1). "added" stands in for a component not yet visible through the manager, and "removed"
        /// is ignored as if already gone. Direct links are wire-to-wire connections, or same-height
        /// power components, redstone blocks, facing repeaters or comparators, and strongly powered
        /// opaque blocks. Same-height opaque blocks and mechanisms that fail these tests are only
        /// kept as fallbacks.
        /// </summary>
        private void RefreshConnectionsMap(RedstoneComponent added, RedstoneComponent removed)
        {
           _connectionsMap.Clear();
            var opaques = new HashSet<Vector3i>();
            var dirDic = new Dictionary<Vector3i, bool>();
            foreach (var p in Vector3i.Directions4)
            {
                for (var h = -1; h <= 1; h++)
                {
                    var added_ = false;
                    var relPos = p + Vector3i.Up * h;
                    var neighbour = Manager.GetRedstone(WorldPos + relPos);
                    if (added != null && added.WorldPos == WorldPos + relPos
                        && neighbour == null)
                        neighbour = added;

                    if (neighbour != null && (removed == null || neighbour != removed)
                        && (IsWireNeighbour(neighbour, relPos)
                            || (h == 0 && (neighbour is PowerComponent || neighbour is RedstoneBlock || IsRedstoneRepeaterIO(neighbour, WorldPos, ConnectorType.AllIO) ||
                                IsRedstoneComparatorIO(neighbour, WorldPos, ConnectorType.AllIO) || neighbour is RedstoneOpaqueBlock && (neighbour as RedstoneOpaqueBlock).IsStronglyPowered)))
                        )
                    {
                        added_ = true;
                        _connectionsMap.Add(p);
                    }
                    else if (neighbour != null && (IsWireNeighbour(neighbour, relPos)
                            || (h == 0 && neighbour is RedstoneOpaqueBlock)
                            || (h == 0 && neighbour is MechanismComponent))
                        )
                    {
                        opaques.Add(p);
                    }
                    dirDic.Add(relPos, added_);
                }
            }
            // Fallback directions are used only when there is no direct link, so a wire next to
            // plain blocks still points at them.
            if (this._connectionsMap.Count == 0 && opaques.Count > 0)
            {
                foreach (var item in opaques)
                    _connectionsMap.Add(item);
            }

            // A single link is extended to its opposite, so the wire runs straight through. For
            // example, a lone Forward link adds Back.
            if (_connectionsMap.Count == 1)
            {
                var f = _connectionsMap.First();
                _connectionsMap.Add(-f);
            }


            // For each linked side holding an opaque block or mechanism not yet among this wire's
            // outputs, the link is registered both ways: as an output here and with this wire as
            // that component's input.
            for (var i1 = 0; i1 < Vector3i.Directions4.Length; i1++)
            {
                var dir = Vector3i.Directions4[i1];
                if (_connectionsMap.Contains(dir))
                {
                    var pos = WorldPos + dir;
                    var state = Manager.GetRedstone(pos);
                    if (state != null
                        && !InOut.Exists(pos, false))
                    {
                        if (state is RedstoneOpaqueBlock || state is IMechanismComponent)
                        {
                            InOut.Add(state, false, true);
                            if (state is RedstoneOpaqueBlock opBlock)
                                opBlock.AddInput(this);
                            if (state is IMechanismComponent mechanism)
                                mechanism.AddInput(this);
                        }
                    }
                }
            }

            // dirDic holds one entry per side position; each sets or clears a connector flag
            // according to whether that position linked directly.
            var addData1 = Block.AdditionalData;
            foreach (var item in dirDic)
            {
                UpdateWireConnectors(item.Key, item.Value, ref addData1);
            }
        }

        /// <summary>
        /// Maps a relative position to its connector flag. Y &gt; 0 selects the rising flags; flat
        /// and falling positions share the flat flags. X picks Left or Right and Z picks Forward or
        /// Back. For example, (1,1,0) with isAdd true sets RightUp.
        /// </summary>
        private void UpdateWireConnectors(Vector3i relPos, bool isAdd, ref byte addData)
        {
            if (relPos.Y > 0)
            {
                if (relPos.X < 0)
                    addData.SetBit((byte)DirBit.LeftUp, isAdd);
                if (relPos.Z > 0)
                    addData.SetBit((byte)DirBit.ForwardUp, isAdd);
                if (relPos.X > 0)
                    addData.SetBit((byte)DirBit.RightUp, isAdd);
                if (relPos.Z < 0)
                    addData.SetBit((byte)DirBit.BackUp, isAdd);
            }
            else
            {
                if (relPos.X < 0)
                    addData.SetBit((byte)DirBit.Left, isAdd);
                if (relPos.Z > 0)
                    addData.SetBit((byte)DirBit.Forward, isAdd);
                if (relPos.X > 0)
                    addData.SetBit((byte)DirBit.Right, isAdd);
                if (relPos.Z < 0)
                    addData.SetBit((byte)DirBit.Back, isAdd);
            }
        }
    }
}
