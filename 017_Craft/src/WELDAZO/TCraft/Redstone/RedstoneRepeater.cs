/*
 * Models a redstone repeater that takes its signal from the cell one step along its face direction
 * and drives the cell one step against it, switching its own power between 0 and 15 only after a
 * delay of the block's additional data plus one. Same-level repeaters found on its two sides are
 * held as lock references, and while either has any power the repeater ignores input changes.
 * AddNeighbour and RemoveNeighbour keep those references current and flag the component for
 * re-evaluation. Powered does not change power at once; it stores a Delay and a ScheduledAction
 * that later sets the power and swaps the active or inactive block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Extensions;
using XCraft.Craft.Items.Blocks;
using XCraft.Craft.Items.Types;

namespace WELDAZO.TCraft.Redstone
{
    public class RedstoneRepeater : RedstoneDelayComponent
    {
        /// <summary>
        /// Delay applied to each state change, taken as AdditionalData + 1, so a stored 0 gives 1
        /// and a stored 3 gives 4.
        /// </summary>
        private byte _repeaterDelay;
        private bool _locked;
        /// <summary>
        /// Repeaters on the same level at the two sides of this one; a positive PowerLevel on
        /// either freezes the repeater's state in UpdatePowered.
        /// </summary>
        private RedstoneRepeater _leftLock;
        private RedstoneRepeater _rightLock;

        public Vector3i Input { get; private set; }
        public Vector3i Output { get; private set; }

        /// <summary>
        /// Last input state passed to Powered, so only real on/off transitions start a new delayed
        /// change.
        /// </summary>
        private bool _isPowered;

        public RedstoneRepeater(RedstoneSettings settings) : base(settings)
        {
            SetDelay();

            // The active block variant starts at full power 15 and the inactive one at 0, kept in
            // step with ActivationData.IsActive.
            SelfPower = (byte)(Block.ItemId == ItemId.Redstone_Repeater_active ? 15 : 0);
            PowerLevel = SelfPower;
            ActivationData.IsActive = Block.ItemId == ItemId.Redstone_Repeater_active;
        }

        public override void AddNeighbour(RedstoneComponent neighbour)
        {
            base.AddNeighbour(neighbour);

            // Neighbours above or below can never act as side locks.
            if ((neighbour.WorldPos - WorldPos).Y != 0) return;

            var changed = false;
            // RotateDirection turns the face a quarter turn, so forward and backward here are the
            // repeater's two sides rather than its input and output; for a South face the rotated
            // direction is West, so forward is the West cell and backward the opposite one.
            var forward = WorldPos + RotateDirection(Block.FaceDirection).ToV3i();
            var backward = WorldPos + RotateDirection(Block.FaceDirection).Anti().ToV3i();

            if (backward == neighbour.WorldPos)
            {
                if (neighbour is RedstoneRepeater repeater)
                {
                    _leftLock = repeater;
                    changed = true;
                }
                else if (_leftLock != null)
                {
                    _leftLock = null;
                    changed = true;
                }
            }
            else if (forward == neighbour.WorldPos)
            {
                if (neighbour is RedstoneRepeater repeater)
                {
                    _rightLock = repeater;
                    changed = true;
                }
                else if (_rightLock != null)
                {
                    _rightLock = null;
                    changed = true;
                }
            }

            // Flags are raised only when a lock reference actually changed, so the lock state gets
            // re-checked.
            if (changed)
            {
                IsUpdated = true;
                NeighbourUpdated = true;
            }
        }

        public override void RemoveNeighbour(RedstoneComponent neighour)
        {
            base.RemoveNeighbour(neighour);
            if ((neighour.WorldPos - WorldPos).Y != 0) return;

            var changed = false;
            // Matching is by position, so removing whatever component sits in a lock's cell clears
            // that lock.
            if (_leftLock != null && _leftLock.WorldPos == neighour.WorldPos)
            {
                _leftLock = null;
                changed = true;
            }
            if (_rightLock != null && _rightLock.WorldPos == neighour.WorldPos)
            {
                _rightLock = null;
                changed = true;
            }

            if (changed)
            {
                IsUpdated = true;
                NeighbourUpdated = true;
            }
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            SetActiveInactiveBlocks();

            // Input lies one step along FaceDirection and output one step against it; both are
            // fixed here from the block's facing.
            var inputDir = Block.FaceDirection.ToV3i();
            var outputDir = Block.FaceDirection.Anti().ToV3i();

            InputDirections = new[] { inputDir };
            OutputDirections = new[] { outputDir };

            Input = WorldPos + inputDir;
            Output = WorldPos + outputDir;
        }

        public override void UpdateBlockData(BlockData blockData)
        {
            base.UpdateBlockData(blockData);
            // New block data can carry a different delay setting, and the active and inactive
            // templates must copy its current facing and data.
            SetDelay();
            SetActiveInactiveBlocks();
        }

        public override List<BlockDataWithPos> GetRedstoneOpaqueBlocks()
        {
            // Input and output cells are always reported, whatever block occupies them.
            return new[] { Input, Output }.Select(p => new BlockDataWithPos
            {
                Block = Manager.GetBlockData(p),
                WorldPos = p
            }).ToList();
        }

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})");

            // After the base check, the neighbour must sit exactly on the Input cell and be a
            // source, opaque block, wire, redstone block, or a repeater or comparator whose output
            // points at this cell.
            if (!base.IsInput(neighbour, relPos)) return Result(false);

            return Input == neighbour.WorldPos &&
                   (neighbour is PowerComponent ||
                    neighbour is RedstoneOpaqueBlock ||
                    neighbour is RedstoneWire ||
                    neighbour is RedstoneBlock ||
                    RedstoneHelpers.IsRedstoneRepeaterIO(neighbour, WorldPos, ConnectorType.Output) ||
                    RedstoneHelpers.IsRedstoneComparatorIO(neighbour, WorldPos, ConnectorType.Output));
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");

            if (!base.IsOutput(neighbour, relPos)) return Result(false);

            // Mirror of IsInput: only the Output cell counts, and repeaters or comparators there
            // must have their input facing this repeater.
            return Output == neighbour.WorldPos &&
                   (neighbour is RedstoneOpaqueBlock ||
                    neighbour is RedstoneWire ||
                    neighbour is IMechanismComponent ||
                    neighbour is RedstonePiston ||
                    RedstoneHelpers.IsRedstoneRepeaterIO(neighbour, WorldPos, ConnectorType.Input) ||
                    RedstoneHelpers.IsRedstoneComparatorIO(neighbour, WorldPos, ConnectorType.Input));
        }

        public override byte GetPowerWithoutSource(RedstoneComponent source, int deep, HashSet<Vector3i> chain,
            Dictionary<RedstonePair, byte> powers)
        {
            // Source, depth, chain and cached powers are ignored; the repeater always reports its
            // own level, so power tracing stops at it rather than passing through.
            return PowerLevel;
        }

        public override void UpdatePowered(long tick)
        {
            // A powered side repeater locks this one, leaving its current output unchanged until
            // the lock loses power.
            if (_leftLock != null && _leftLock.PowerLevel > 0) return;
            if (_rightLock != null && _rightLock.PowerLevel > 0) return;

            // Either a powered input component or a powered opaque block on the input side turns
            // the repeater on.
            Powered(tick, InOut.IsPoweredOpaqueInput || InOut.IsPowered);
        }

        public override void Powered(long tick, bool isOn)
        {
            // Repeating the same state returns early and leaves any change already pending
            // untouched.
            if (_isPowered == isOn) return;

            base.Powered(tick, isOn);
            _isPowered = isOn;

            Delay = _repeaterDelay;
            // isOn is captured, so the action applies the state requested here even if it runs
            // several ticks later.
            ScheduledAction = () =>
            {
                PowerLevel = SelfPower = (byte)(isOn ? 15 : 0);
                SetBlock(isOn);
            };
        }

        private void SetDelay()
        {
            _repeaterDelay = (byte)(Block.AdditionalData + 1);
        }

        private void SetActiveInactiveBlocks()
        {
            var blockData = Block;
            blockData.ItemId = ItemId.Redstone_Repeater_active;
            ActivatedBlockData = blockData;

            blockData.ItemId = ItemId.Redstone_Repeater_inactive;
            DeactivatedBlockData = blockData;
        }

        private Direction RotateDirection(Direction direction)
        {
            // Quarter turn: South to West, East to South, North to East, West to North; Up, Down
            // or any other value throws.
            switch (direction)
            {
                case Direction.South: return Direction.West;
                case Direction.East: return Direction.South;
                case Direction.North: return Direction.East;
                case Direction.West: return Direction.North;
                default: throw new ArgumentOutOfRangeException(nameof(direction), direction, null);
            }
        }
    }
}
