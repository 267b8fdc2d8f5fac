/*
 * Models powered rails, which take power from nearby redstone sources and relay it along connected
 * rails of the same item. A rail accepts input from a 14-cell neighbourhood and outputs only to
 * connected rails of the same item; the rail behaviour's IsConnect decides the connection.
 * GetInputPower asks each input for its power with this rail as the excluded source. Power carried
 * from rail to rail drops by one per step, while any other live source counts as full strength.
 */
using System.Linq;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    public class RedstoneRail : TransmissionComponent, IMechanismComponent
    {
        /// <summary>
        /// Fourteen offsets: the four horizontal sides, straight up and the four up-diagonals,
        /// straight down and the four down-diagonals.
        /// </summary>
        private static readonly Vector3i[] Directions =
        {
            Vector3i.Forward
            , Vector3i.Right
            , Vector3i.Back
            , Vector3i.Left
            , Vector3i.Up
            , Vector3i.Up + Vector3i.Forward
            , Vector3i.Up + Vector3i.Right
            , Vector3i.Up + Vector3i.Back
            , Vector3i.Up + Vector3i.Left
            , Vector3i.Down
            , Vector3i.Down + Vector3i.Forward
            , Vector3i.Down + Vector3i.Right
            , Vector3i.Down + Vector3i.Back
            , Vector3i.Down + Vector3i.Left
        };

        public RedstoneRail(RedstoneSettings settings) : base(settings)
        {
        }

        public void AddInput(RedstoneWire wire)
        {
            InOut.Add(wire, true, false);
            IsUpdated = true;
            NeighbourUpdated = true;
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            // ToArray gives each instance its own copy, so the shared static table is not handed
            // out as the instance's arrays.
            InputDirections = Directions.ToArray();
            OutputDirections = Directions.ToArray();
        }
        
        #region Dependencies

        public override bool IsInput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsInput)}({relPos})");

            //TransmissionComponent_Derived
            if (!base.IsInput(neighbour, relPos))
                return Result(false);

            // Opaque blocks and redstone blocks count on all six sides; trigger components,
            // pressure plates and most power components count only on the four horizontal sides.
            if (RedstoneHelpers.CheckByDirections<RedstoneOpaqueBlock>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<RedstoneBlock>(neighbour, relPos, Vector3i.Directions6))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<TriggerComponent>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            // Observers are excluded here and accepted further down only when their output side
            // faces the rail.
            if (!(neighbour is RedstoneObserver) && RedstoneHelpers.CheckByDirections<PowerComponent>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            if (RedstoneHelpers.IsNeighbourIO<RedstoneTorch>(this, neighbour, ConnectorType.Output))
                return Result(true);

            if (RedstoneHelpers.CheckByDirections<RedstonePressurePlate>(neighbour, relPos, Vector3i.Directions4))
                return Result(true);

            //RedstoneRepeater_Derived
            if (RedstoneHelpers.IsNeighbourIO<RedstoneRepeater>(this, neighbour, ConnectorType.Output))
                return Result(true);

            //RedstoneComparator_Derived
            if (RedstoneHelpers.IsNeighbourIO<RedstoneComparator>(this, neighbour, ConnectorType.Output))
                return Result(true);

            if (RedstoneHelpers.IsNeighbourIO<RedstoneObserver>(this, neighbour, ConnectorType.Output))
                return Result(true);

            // A wire counts only if it runs toward this rail's side.
            if (neighbour is RedstoneWire)
            {
                var wire = neighbour as RedstoneWire;
                if (wire.IsWireDirection(relPos))
                    return Result(true);
            }
            if (neighbour is RedstoneRail)
            {
                // Rails connect only to rails of the same item id that the rail behaviour reports
                // as joined in that direction.
                if (Block.ItemId == neighbour.Block.ItemId
                    && SubsystemRedstone.SubsystemRailBlockBehavior.IsConnect(WorldPos, neighbour.WorldPos - WorldPos))
                    return Result(true);
            }

            return Result(false);
        }

        public override bool IsOutput(RedstoneComponent neighbour, Vector3i relPos)
        {
            PrintState($"{GetType().Name}.{nameof(IsOutput)}({relPos})");

            if (!base.IsOutput(neighbour, relPos))
                return Result(false);

            // Rails feed only connected rails of the same item, never wires or other components.
            if (neighbour is RedstoneRail)
            {
                if (Block.ItemId == neighbour.Block.ItemId
                    && SubsystemRedstone.SubsystemRailBlockBehavior.IsConnect(WorldPos, neighbour.WorldPos - WorldPos))
                    return Result(true);
            }

            return Result(false);
        }

        #endregion

        /// <summary>
        /// Returns the strongest level among all inputs, where 0 means no powered input.
        /// </summary>
        protected override byte GetInputPower()
        {
            byte powerLevel = 0;

            foreach (var io in InOut.GetIOs(true))
            {
                if (io.Component is RedstoneRail)
                {
                    // Rail inputs that are not joined to this rail, or are of a different item,
                    // are skipped.
                    if (Block.ItemId != io.Component.Block.ItemId 
                        || !SubsystemRedstone.SubsystemRailBlockBehavior.IsConnect(WorldPos, io.Component.WorldPos - WorldPos))
                        continue;
                }
                // Each input gets a fresh chain seeded with this rail's position and a fresh
                // cache, so queries on different inputs share no state.
                var chain = new System.Collections.Generic.HashSet<Vector3i> { WorldPos };
                var pairs = new System.Collections.Generic.Dictionary<RedstonePair, byte>();
                var pl = io.Component.GetPowerWithoutSource(this, 0, chain, pairs);

                // Wires and rails lose one level per step. For example, a rail reporting 9 gives
                // 8; a wire reporting 5 gives 4.
                var v = (byte)(pl > 0
                    && (io.State.Type == RedstoneType.Wire || io.Component is RedstoneRail)
                    ? pl - 1
                    : pl);
                // Anything that is not a rail is then raised to 15 if it has any power. The wire's
                // 4 above therefore counts as 15, so rails fed directly by redstone start at full
                // strength.
                if (!(io.Component is RedstoneRail))
                    v = (byte)(v > 0 ? 15 : 0);

                if (powerLevel < v)
                    powerLevel = v;
            }

            return powerLevel;
        }
    }
}
