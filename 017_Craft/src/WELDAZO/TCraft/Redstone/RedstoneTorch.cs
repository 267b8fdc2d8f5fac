/*
 * Models a redstone torch as a power source that inverts its input. Init picks the input cell from
 * the overlay direction, the supporting side block for a wall torch or the block below for a
 * standing one, and marks the block above as the one it powers. UpdatePowered reads the input and,
 * whenever its powered state equals the torch's active flag, calls Activate with the opposite
 * flag. Activate swaps the block at once and schedules the power change for one tick later.
 * IsInput and IsOutput decide which neighbours connect, never treating observers as inputs and
 * never outputting into the input cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    public sealed class RedstoneTorch : PowerComponent
    {
        /// <summary>
        /// Wire directions a wall torch can drive: below and all four horizontals; the cell it
        /// hangs from is among them but IsOutput rejects it first.
        /// </summary>
        private static readonly Vector3i[] TorchWireOutputs = new[]
        {
            Vector3i.Down, Vector3i.Forward, Vector3i.Back, Vector3i.Right, Vector3i.Left
        };

        /// <summary>
        /// True when the torch hangs on a side block rather than standing on the one below.
        /// </summary>
        private bool _isSideTorch;

        public Vector3i Input { get; private set; }

        public RedstoneTorch(RedstoneSettings settings) : base(settings)
        {
            var blockData = settings.BlockData;
            ActivatedBlockData = new BlockData(
                ItemId.Redstone_Torch_active, blockData.DecorId, blockData.FaceDirection, blockData.GetHeight(),
                blockData.GetWidth(), blockData.OverlayDirection, blockData.AdditionalData);

            DeactivatedBlockData = new BlockData(
                ItemId.Redstone_Torch_inactive, blockData.DecorId, blockData.FaceDirection, blockData.GetHeight(),
                blockData.GetWidth(), blockData.OverlayDirection, blockData.AdditionalData);

            ActivationData.IsActive = blockData.ItemId == ItemId.Redstone_Torch_active;
            // Starting power follows the block variant, through ActivationPower on the active
            // flag.
            PowerLevel = SelfPower = RedstoneActivationData.ActivationPower(ActivationData.IsActive);
        }

        protected override bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            // Records the raw incoming level.
            InputPower = newPowerLevel;

            var powerLevel = (byte) Core.MathUtils.Clamp(newPowerLevel, 0, 15);
            if (powerLevel < SelfPower) powerLevel = SelfPower;

            // Reports a change when the level differs; with an unchanged level, the first report
            // of zero still counts once, e.g. old 0, new 0 and IsFirstReset false returns true and
            // sets the flag, so a repeat returns false.
            var updated = oldPowerLevel != newPowerLevel;
            if (updated) IsFirstReset = true;
            else if (!IsFirstReset && newPowerLevel == 0)
            {
                IsFirstReset = true;
                updated = true;
            }

            return updated;
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            // Overlay direction gives the attachment: South uses Back, East Right, North Forward,
            // West Left, and None the block below; any other value throws.
            switch (settings.BlockData.OverlayDirection)
            {
                case Direction.South:
                    Input = settings.WorldPos + Vector3i.Back;
                    _isSideTorch = true;
                    break;
                case Direction.East:
                    Input = settings.WorldPos + Vector3i.Right;
                    _isSideTorch = true;
                    break;
                case Direction.North:
                    Input = settings.WorldPos + Vector3i.Forward;
                    _isSideTorch = true;
                    break;
                case Direction.West:
                    Input = settings.WorldPos + Vector3i.Left;
                    _isSideTorch = true;
                    break;
                case Direction.None:
                    Input = settings.WorldPos + Vector3i.Down;
                    _isSideTorch = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            InputDirections = new[] {Input - settings.WorldPos};
            // Only the block directly above is listed as powered by the torch.
            PoweredBlockPositinons = new[] {WorldPos + Vector3i.Up};
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);

            // The block variant changes now, while the power change waits for the one-tick delay.
            SetBlock(activationData.Data > 0);
            Delay = 1;
            ScheduledAction = () => { PowerLevel = SelfPower = RedstoneActivationData.ActivationPower(activationData.Data > 0); };
        }

        protected override void SetBlock(bool iOn)
        {
            base.SetBlock(iOn);
        }

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})");
            
            if (!base.IsInput(neighbour, relPos)) return Result(false);

            // Only the attachment cell can be an input, and never when it holds an observer.
            return (WorldPos + relPos) == Input && !(neighbour is RedstoneObserver);
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");
            
            if (!base.IsOutput(neighbour, relPos)) return Result(false);

            // Outputting into its own input cell is refused, which prevents an instant loop
            // through the supporting block.
            if ((WorldPos + relPos) == Input) return Result(false);

            if (neighbour is RedstoneWire)
            {
                if (_isSideTorch && TorchWireOutputs.Contains(relPos)) return Result(true);
                // A standing torch drives wire only on the four horizontal sides, since below is
                // its input.
                if (!_isSideTorch && Vector3i.Directions4.Contains(relPos)) return Result(true);
            }

            if (neighbour is IMechanismComponent || neighbour is RedstonePiston) return Result(true);
            // An opaque block counts as an output only when it sits directly above the torch.
            if (neighbour is RedstoneOpaqueBlock block && (block.WorldPos - WorldPos == Vector3i.Up)) return Result(true);
            if (neighbour is RedstoneRepeater repeater && Vector3i.Directions4.Contains(relPos)) return Result(true);

            return Result(false);
        }

        public override List<BlockDataWithPos> GetRedstoneOpaqueBlocks()
        {
            // Covers the powered block above and the input cell, without duplicates.
            return PoweredBlockPositinons.Union(new[] { Input }).Select(p => new BlockDataWithPos
            {
                Block = Manager.GetBlockData(p),
                WorldPos = p
            }).ToList();
        }

        public override void UpdatePowered(long tick)
        {
            base.UpdatePowered(tick);

            var iRedstone = Manager.GetRedstone(Input);
            // Nothing happens when no component sits at the input or when it is an observer.
            if (iRedstone != null && !(iRedstone is RedstoneObserver))
            {
                var state = InOut.IsPowered || InOut.IsPoweredOpaqueInput;
                // Inversion: a powered input with an active torch, or an unpowered input with an
                // inactive one, flips the torch, e.g. powered and active leads to Activate with
                // false.
                if (ActivationData.IsActive == state)
                    Activate(RedstoneActivationData.ActivationData(!ActivationData.IsActive), tick);
            }
        }
    }
}
