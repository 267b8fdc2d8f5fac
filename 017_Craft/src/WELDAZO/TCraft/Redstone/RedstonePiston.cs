/*
 * Drives a piston from redstone input. It accepts power from wires, redstone blocks, opaque
 * blocks, power components, repeaters and comparators, and never outputs power. Each tick follows
 * a fixed order: PrepareRedstoneTick clears the invoked flag, FinishRedstoneTick latches whether
 * InOut reports power, and UpdatePowered applies that latched value. Powered acts only when the
 * state actually changes. It then calls Activate, which asks the piston block behaviour to adjust
 * the piston with 12 when switched on and 0 when off.
 */
using WELDAZO.CraftLib;
using XCraft.Craft.Extensions;

// ReSharper disable VirtualMemberCallInConstructor

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// Представляет реализацию поршня
    /// </summary>
    public class RedstonePiston : RedstoneComponent
    {
        #region Fields

        /// <summary>
        /// Last applied on/off state. It is seeded from the terrain in the constructor so the first
        /// update that matches the world does not move the piston.
        /// </summary>
        private bool _isPowered;

        /// <summary>
        /// Latched at FinishRedstoneTick from InOut and read by UpdatePowered, so UpdatePowered
        /// sees the value from the last finished tick.
        /// </summary>
        protected bool IsPoweredOpaqueInput;
        /// <summary>
        /// Cleared at the start of each tick and set when Powered actually changes state during
        /// that tick.
        /// </summary>
        protected bool IsPoweredInvoked;

        #endregion Fields

        #region .ctor

        public RedstonePiston(RedstoneSettings settings) : base(settings)
        {
            WorldPos = settings.WorldPos;
            _isPowered = ActualActivated;
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            // No output directions, matching IsOutput, which always returns false.
            OutputDirections = new Vector3i[0];
        }

        #endregion

        public override bool ActualActivated
        {
            // True when the terrain cell at this position holds exactly the content value 250.
            get { return SubsystemRedstone.SubsystemTerrain.Terrain.GetCellContents(WorldPos.X, WorldPos.Y, WorldPos.Z) == 250; }
        }

        #region Public Functions

        public virtual void AddInput(RedstoneWire wire)
        {
            InOut.Add(wire, true, false);
            IsUpdated = true;
            NeighbourUpdated = true;
        }

        #endregion Public Functions

        #region Dependencies

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})");
            // The cell directly in front of the piston face is an input only when the face points
            // up and the neighbour is a redstone block.
            if ((neighbour.WorldPos == Block.FaceDirection.ToV3i() + WorldPos))
                return Result(Block.FaceDirection == Direction.Up && neighbour is RedstoneBlock);

            // Wires whose output faces the piston, and redstone blocks on any of the six sides,
            // are accepted before the base check. The base check therefore cannot reject them.
            if (RedstoneHelpers.IsNeighbourIO<RedstoneWire>(this, neighbour, ConnectorType.Output))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<RedstoneBlock>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            //PowerComponent_Derived
            if (!base.IsInput(neighbour, relPos))
                return Result(false);

            if (RedstoneHelpers.CheckByDirections<RedstoneOpaqueBlock>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            #region PowerComponents: True

            if (neighbour is PowerComponent)
            {
                // A torch whose input side faces the piston does not power it; any other power
                // component does.
                if (RedstoneHelpers.IsNeighbourIO<RedstoneTorch>(this, neighbour, ConnectorType.Input))
                    return Result(false);

                return Result(true);
            }

            //RedstoneRepeater_Derived
            if (RedstoneHelpers.IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Output))
                return Result(true);

            //RedstoneComparator_Derived
            if (RedstoneHelpers.IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Output))
                return Result(true);

            #endregion

            return Result(false);
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            return Result(false);
        }

        #endregion Dependencies

        public override void PrepareRedstoneTick(long tick)
        {
            base.PrepareRedstoneTick(tick);
            IsPoweredInvoked = false;
        }

        public override void FinishRedstoneTick(long tick)
        {
            base.FinishRedstoneTick(tick);
            IsPoweredOpaqueInput = InOut.IsPoweredOpaqueInput || InOut.IsPowered;
        }

        public override void UpdatePowered(long tick)
        {
            // Applies the state latched at FinishRedstoneTick, not a fresh read of the inputs.
            Powered(tick, IsPoweredOpaqueInput);
        }

        public override void Powered(long tick, bool isOn)
        {
            // Repeating the current state does nothing, so the piston is adjusted only on a real
            // on/off change.
            if (_isPowered == isOn)
                return;
            
            base.Powered(tick, isOn);
            _isPowered = isOn;
            IsPoweredInvoked = true;
            var isOnDec = isOn;
            Activate(RedstoneActivationData.ActivationData(isOnDec), tick);
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            if (activationData == null)
                return;

            base.Activate(activationData, tick);

            // Any positive Data extends the piston with the value 12; zero retracts it with 0.
            if (activationData.Data > 0)
            {
                SubsystemRedstone.SubsystemPistonBlockBehavior.AdjustPiston(WorldPos, 12);
            }
            else
            {
                SubsystemRedstone.SubsystemPistonBlockBehavior.AdjustPiston(WorldPos, 0);
            }
        }

        public override byte GetPowerWithoutSource(RedstoneComponent source, int deep,
             System.Collections.Generic.HashSet<Vector3i> chain,
             System.Collections.Generic.Dictionary<RedstonePair, byte> powers)
        {
            // A piston never supplies power, whatever is asked of it.
            return 0;
        }

        protected override bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            // The input level is stored, but false is returned and PowerLevel is left unchanged,
            // so the piston reports no change of its own level.
            InputPower = newPowerLevel;
            return false;
        }
    }
}
