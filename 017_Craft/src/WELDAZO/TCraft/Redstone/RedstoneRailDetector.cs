/*
 * Models a rail detector as a power component with no inputs. It starts inactive at level 0.
 * Activate takes the incoming data: it stores the extra level value for comparator reads, switches
 * on at once, and delays switch-off through a scheduled action. Output connections match the
 * pressure plate: mechanisms and pistons on all sides, wires on the four horizontal sides, strong
 * power only into the block below.
 */
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.InteractableItems;

namespace WELDAZO.TCraft.Redstone
{
    public class RedstoneRailDetector : PowerComponent, IComparatorInput
    {
        /// <summary>
        /// Strong power goes only into the block directly below.
        /// </summary>
        private static readonly Vector3i[] StrongDirections = new[] { Vector3i.Down };

        private long _lastActivateTick;
        private long _lastDeactivateTick;

        public RedstoneRailDetector(RedstoneSettings settings) 
            : base(settings)
        {
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            InputDirections = new Vector3i[0];
            OutputDirections = Vector3i.Directions6;
            PoweredBlockPositinons = new[] { WorldPos + Vector3i.Down };
            // Starts off, so the initial power is 0; setting true here would start it at 15.
            var isActive = false;
            ActivationData.IsActive = isActive;
            PowerLevel = SelfPower = (byte)(isActive ? 15 : 0);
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
            // Level is updated on every call, including repeats that return early below.
            Level = activationData.AditionalDataForChestCarts;

            // A repeat of the current Data is ignored entirely, unless a switch-off is pending or already applied.
            if (activationData.Data == ActivationData.Data && activationData.Data > 0 == ActivationData.IsActive && ScheduledAction == null)
                return;
            #region Calc Delay

            if (activationData.Data > 0)
                _lastActivateTick = Manager.RedstoneTick;
            else
                _lastDeactivateTick = Manager.RedstoneTick;

            if (activationData.Data == 0)
            {
                // Switch-off comes 2 ticks after release but no sooner than 4 ticks after
                // activation. For example, on at 100 and off at 101 gives max(103, 104) = 104, so
                // Delay is 3.
                var deactivateAtTick = _lastDeactivateTick + 2;
                if (deactivateAtTick < _lastActivateTick + 4)
                    deactivateAtTick = _lastActivateTick + 4;

                Delay = (byte)(deactivateAtTick - Manager.RedstoneTick);

                // Осуществляем обновление выходов после задержки
                ScheduledAction =
                    () =>
                    {
                        SelfPower = PowerLevel = 0;
                        ActivationData.IsActive = false;
                    };
                // Returns before base.Activate; power and the active flag are cleared only when
                // the scheduled action runs.
                return;
            }
            else
            {
                // Reactivation cancels a pending switch-off.
                Delay = 0;
                ScheduledAction = null;
            }

            #endregion

            #region Update Self Calls

            var applyProps = false;
            // Props are re-applied only when the on/off state flips.
            if (activationData.Data > 0 != ActivationData.IsActive)
                applyProps = true;

            IsUpdated = applyProps;
            base.Activate(activationData, tick);

            // The incoming Data becomes the detector's output level.
            PowerLevel = SelfPower = activationData.Data;

            #endregion
        }

        private byte _level;
        /// <summary>
        /// Last extra value received in Activate, readable from outside and writable only within
        /// this class.
        /// </summary>
        public byte Level
        {
            get { return _level; }
            private set
            {
                _level = value;
            }
        }
    }
}
