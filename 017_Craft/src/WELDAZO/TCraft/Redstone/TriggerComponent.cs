/*
 * Base for power sources driven by activation rather than by redstone input; they accept input
 * from no direction. Activating sets the power from the activation flag, sets Delay to 1 and
 * stores a ScheduledAction that switches the block appearance. The source powers wires, opaque
 * blocks, repeaters and comparators only when their input faces it. Mechanisms and pistons are
 * powered regardless of side.
 */
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using static WELDAZO.TCraft.Redstone.RedstoneHelpers;

namespace WELDAZO.TCraft.Redstone
{
    public abstract class TriggerComponent : PowerComponent
    {
        protected TriggerComponent(RedstoneSettings settings) : base(settings)
        {
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            // An empty array means no neighbour is ever treated as feeding this component.
            InputDirections = new Vector3i[] { };
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);
            // The same value goes to PowerLevel and SelfPower, taken from ActivationPower of
            // whether the data is positive.
            PowerLevel = SelfPower = RedstoneActivationData.ActivationPower(activationData.Data > 0);
            Delay = 1;
            ScheduledAction = () =>
            {
                SetBlock(activationData.Data > 0);
            };
        }

        public override List<BlockDataWithPos> GetRedstoneOpaqueBlocks()
        {
            // The blocks listed are those at PoweredBlockPositinons, not the direct neighbours.
            return PoweredBlockPositinons.Select(p => new BlockDataWithPos { Block = Manager.GetBlockData(p), WorldPos = p }).ToList();
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");
            if (!base.IsOutput(neighbour, relPos))
                return Result(false);

            if (IsNeighbourIO<RedstoneWire>(this, neighbour, ConnectorType.Input)
                || neighbour is IMechanismComponent
                || neighbour is RedstonePiston
                || IsNeighbourIO<RedstoneOpaqueBlock>(this, neighbour, ConnectorType.Input)
                || IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Input)
                || IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Input))
                return Result(true);

            return Result(false);
        }
    }

}
