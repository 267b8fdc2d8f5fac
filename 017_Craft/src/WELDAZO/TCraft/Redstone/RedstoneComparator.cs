using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.InteractableItems;
using XCraft.Craft.Extensions;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Takes the rear signal at Input and the strongest side signal. In compare mode it passes the
    /// rear signal on while it is not weaker than the side; in subtract mode (bit 0 of the data) it
    /// gives rear minus side. The output follows one tick later.
    /// </summary>
    public class RedstoneComparator : RedstoneDelayComponent
    {
        public RedstoneComparator(RedstoneSettings settings) : base(settings)
        {
        }

        public Vector3i Input { get; private set; }
        public Vector3i Output { get; private set; }

        private bool IsSubtractMode => (Block.AdditionalData & 0x1) != 0;

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            var inputDir = Block.FaceDirection.ToV3i();
            var outputDir = Block.FaceDirection.Anti().ToV3i();
            // The sides are the two flat directions across the rear-to-front line.
            InputDirections = Vector3i.Directions4.Where(d => d != outputDir).ToArray();
            OutputDirections = new[] { outputDir };
            Input = WorldPos + inputDir;
            Output = WorldPos + outputDir;
        }

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            if (!base.IsInput(neighbour, relPos))
                return false;
            return neighbour is PowerComponent || neighbour is RedstoneWire || neighbour is RedstoneBlock
                   || neighbour is RedstoneOpaqueBlock && neighbour.WorldPos == Input
                   || RedstoneHelpers.IsRedstoneRepeaterIO(neighbour, WorldPos, ConnectorType.Output)
                   || RedstoneHelpers.IsRedstoneComparatorIO(neighbour, WorldPos, ConnectorType.Output);
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            if (!base.IsOutput(neighbour, relPos))
                return false;
            return neighbour is RedstoneOpaqueBlock || neighbour is RedstoneWire || neighbour is IMechanismComponent
                   || neighbour is RedstonePiston
                   || RedstoneHelpers.IsRedstoneRepeaterIO(neighbour, WorldPos, ConnectorType.Input)
                   || RedstoneHelpers.IsRedstoneComparatorIO(neighbour, WorldPos, ConnectorType.Input);
        }

        public override void UpdatePowered(long tick)
        {
            byte rear = 0, side = 0;
            foreach (var io in InOut.GetIOs(true))
            {
                byte power;
                if (io.Component is IComparatorInput comparatorInput && io.Component.WorldPos == Input)
                    power = comparatorInput.Level;
                else
                {
                    power = io.Component.GetPowerWithoutSource(this, 0, new HashSet<Vector3i> { WorldPos },
                        new Dictionary<RedstonePair, byte>());
                    if (power > 0 && io.State.Type == RedstoneType.Wire)
                        power--;
                }

                if (io.Component.WorldPos == Input)
                    rear = power;
                else if (power > side)
                    side = power;
            }

            var output = IsSubtractMode
                ? (byte)(rear > side ? rear - side : 0)
                : (rear >= side ? rear : (byte)0);
            if (output == PowerLevel)
                return;
            Delay = 1;
            ScheduledAction = () => { PowerLevel = SelfPower = output; };
        }
    }
}
