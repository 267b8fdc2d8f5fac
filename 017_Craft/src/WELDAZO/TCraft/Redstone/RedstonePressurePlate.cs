/*
 * Implements pressure plates as power components with no inputs. A plate outputs to mechanisms and
 * pistons on all six sides, to wires on the four horizontal sides, and strongly only into the
 * opaque block below it. Activate switches on at once. Switching off is delayed: a scheduled
 * action later zeroes the power and clears the active flag. The four concrete plate types share
 * this behaviour unchanged.
 */
using System;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    public abstract class RedstonePressurePlate : PowerComponent
    {
        /// <summary>
        /// Only the block below gets strong power from the plate.
        /// </summary>
        private static readonly Vector3i[] StrongDirections = new[] {Vector3i.Down};

        private long _lastActivateTick;
        private long _lastDeactivateTick;

        protected RedstonePressurePlate(RedstoneSettings settings) 
            : base(settings)
        {
            // Activated and deactivated block data are copies of the placed data that differ only
            // in the fourth argument, 1 or 2.
            ActivatedBlockData = new BlockData(
                settings.BlockData.ItemId,
                settings.BlockData.DecorId,
                settings.BlockData.FaceDirection,
                1,
                settings.BlockData.DecodeWidth(),
                settings.BlockData.OverlayDirection);

            DeactivatedBlockData = new BlockData(
                settings.BlockData.ItemId,
                settings.BlockData.DecorId,
                settings.BlockData.FaceDirection,
                2,
                settings.BlockData.DecodeWidth(),
                settings.BlockData.OverlayDirection);
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            InputDirections = new Vector3i[0];
            OutputDirections = Vector3i.Directions6;
            // The single powered block is the one directly under the plate;
            // GetRedstoneOpaqueBlocks reads it from here.
            PoweredBlockPositinons = new[] {WorldPos + Vector3i.Down};
        }

        public override System.Collections.Generic.List<BlockDataWithPos> GetRedstoneOpaqueBlocks()
        {
            return PoweredBlockPositinons.Select(p => new BlockDataWithPos { Block = Manager.GetBlockData(p), WorldPos = p }).ToList();
        }

        #region Dependencies

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");

            if (!base.IsOutput(neighbour, relPos))
                return Result(false);

            // Mechanisms and pistons connect on all six sides, wires only on the four horizontal
            // ones, and opaque blocks only below.
            if (RedstoneHelpers.CheckByDirections<IMechanismComponent>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<RedstonePiston>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<RedstoneWire>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<RedstoneOpaqueBlock>(neighbour, relPos, StrongDirections))
                return Result(true);

            return Result(false);
        }

        #endregion

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            #region Calc Delay

            // Activation and deactivation ticks are recorded separately so the off delay can
            // depend on both.
            if (activationData.Data > 0)
                _lastActivateTick = Manager.RedstoneTick;
            else
                _lastDeactivateTick = Manager.RedstoneTick;

            if (activationData.Data == 0)
            {
                // The plate switches off 5 ticks after release, but no sooner than 10 ticks after
                // it was pressed. For example, pressed at 100 and released at 102 gives max(107,
                // 110) = 110, so Delay is 8.
                var deactivateAtTick = _lastDeactivateTick + 5;
                if (deactivateAtTick < _lastActivateTick + 10)
                    deactivateAtTick = _lastActivateTick + 10;

                Delay = (byte) (deactivateAtTick - Manager.RedstoneTick);

                // Осуществляем обновление выходов после задержки
                ScheduledAction =
                    () =>
                    {
                        SelfPower = PowerLevel = 0;
                        ActivationData.IsActive = false;
                    };
                // Switch-off returns before base.Activate; the actual change happens only when the
                // scheduled action runs after the delay.
                return;
            }
            else
            {
                // A new press cancels any pending switch-off.
                Delay = 0;
                ScheduledAction = null;
            }

            #endregion

            #region Update Self Calls

            var applyProps = false;
            // Props are re-applied only when the on/off state flips, not on a repeat press at
            // another level.
            if (activationData.Data > 0 != ActivationData.IsActive)
                applyProps = true;

            IsUpdated = applyProps;
            base.Activate(activationData, tick);

            // Power is set after base.Activate, so the plate outputs the incoming Data as its
            // level.
            PowerLevel = SelfPower = activationData.Data;

            #endregion
        }
    }

    #region Concrete Type Implementations

    /// <summary>
    /// Concrete plate types add no behaviour; each differs from the base only by its type.
    /// </summary>
    public sealed class RedstoneWoodenPressurePlate : RedstonePressurePlate
    {
        public RedstoneWoodenPressurePlate(RedstoneSettings settings) : base(settings)
        {
        }
    }

    public sealed class RedstoneStonePressurePlate : RedstonePressurePlate
    {
        public RedstoneStonePressurePlate(RedstoneSettings settings) : base(settings)
        {
        }
    }

    public sealed class RedstoneWeightedPressurePlateLight : RedstonePressurePlate
    {
        public RedstoneWeightedPressurePlateLight(RedstoneSettings settings) : base(settings)
        {
        }
    }

    public sealed class RedstoneWeightedPressurePlateHeavy : RedstonePressurePlate
    {
        public RedstoneWeightedPressurePlateHeavy(RedstoneSettings settings) : base(settings)
        {
        }
    }

    #endregion
}
