/*
 * An observer component that has no inputs and sends a pulse out of its back face, opposite its
 * facing direction. NotifyObservers finds observers around a changed position and queues an
 * activation for them through RedstoneManager. Activate then stores an action with a delay of 1
 * that switches the observer on at full power. SelfUpdate stores one with a delay of 2 that
 * switches it off again, so each notification gives one short pulse. It powers only the single
 * output cell, and reports that cell's block so the manager can register it as an opaque block.
 */
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Extensions;
using XCraft.Craft.Items.Blocks;
using Craft;

namespace WELDAZO.TCraft.Redstone {
    public sealed class RedstoneObserver : PowerComponent {
        public Vector3i Output {get;private set;}
        public RedstoneObserver(RedstoneSettings settings) : base(settings) {

        }

        protected override void Init(RedstoneSettings settings) {
            base.Init(settings);
            InputDirections = new Vector3i[] {};
            // Input directions are left empty and IsInput always returns false, so neighbours can
            // never power an observer.
            OutputDirections = new[] { settings.BlockData.FaceDirection.Anti().ToV3i() };

            Output = WorldPos+settings.BlockData.FaceDirection.Anti().ToV3i();
            PoweredBlockPositinons = new [] {Output};
        }

        public override List<BlockDataWithPos> GetRedstoneOpaqueBlocks() {
            return new List<BlockDataWithPos>() {
                new BlockDataWithPos() {
                    // Returns the block at the output cell, which AddRedstoneComponent registers
                    // as an opaque block when it is suitable and not yet taken.
                    Block = Manager.GetBlockData(PoweredBlockPositinons[0]),
                    WorldPos = PoweredBlockPositinons[0]
                }
            };
        }

        /** Observer has been activated by a neighbour block change. Start to generate pulse. **/
        public override void Activate(RedstoneActivationData activationData, long tick) {
            // Nothing changes at once; the stored action later marks the observer updated,
            // activates it and sets both PowerLevel and SelfPower to MAX_POWER.
            Delay = 1;
            ScheduledAction = () => {
                IsUpdated = true;

                base.Activate(RedstoneActivationData.ActivationData(ACTIVE), tick);
                var power = MAX_POWER;
                SelfPower = PowerLevel = (byte) power;
            };
        }

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos) {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})", LoggingLevelType.ErrorChecking);
            return false;
        }

        public override bool IsOutput(RedstoneComponent neighbour,Vector3i relPos) {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})", LoggingLevelType.ErrorChecking);

            if (!base.IsOutput(neighbour, relPos)) {
                return Result(false);
            }

            // The neighbour must also sit exactly at the output cell, and a repeater counts only
            // when its Input is this observer.
            return (neighbour is RedstoneOpaqueBlock || neighbour is RedstoneWire
                    || neighbour is IMechanismComponent || neighbour is RedstonePiston
                    || (neighbour is RedstoneRepeater && ((RedstoneRepeater)neighbour).Input == WorldPos)
                   )
                   && Output == neighbour.WorldPos;
        }

        protected override bool SelfUpdate(long tick, int deep, RedstoneComponent source, out bool isReturnUpdate, out bool isReturnUpdate2) {
            // While the observer is active, each self-update replaces the stored action with one
            // that, two steps later, drops power to 0, deactivates it and marks it updated.
            if (ActivationData.IsActive) {
                Delay = 2;
                ScheduledAction = () => {
                    var power = 0;
                    SelfPower = PowerLevel = (byte) power;

                    // Turn off.
                    base.Activate(RedstoneActivationData.ActivationData(INACTIVE), tick);
                    IsUpdated = true;
                };
            }

            return base.SelfUpdate(tick, deep, source, out isReturnUpdate, out isReturnUpdate2);
        }

        /// <summary>
        /// Activates existing observers near the given position.
        /// </summary>
        public static void NotifyObservers(Vector3i worldPos, SubsystemTerrain subsystemTerrain, SubsystemRedstone subsystemRedstone) {
            // An observer one step away counts only when its face points back at worldPos, which
            // means its anti-face direction equals the offset from worldPos to the observer.
            for (int i = 0; i < Vector3i.Directions6.Length; i++) {
                var neighbourOffsetPos = Vector3i.Directions6[i];
                var neighbourWorldPos = worldPos + neighbourOffsetPos;

                // check for observer which watching the position.
                var neighbourBlockData = subsystemTerrain.World.GetBlock(neighbourWorldPos);
                if (neighbourBlockData.ItemId == ItemId.Observer && neighbourBlockData.FaceDirection.Anti() == neighbourOffsetPos.ToDirrection())
                    subsystemRedstone.RedstoneManager.Activate(neighbourWorldPos, RedstoneActivationData.ActivationPower(ACTIVE));
            }
        }
    }
}
