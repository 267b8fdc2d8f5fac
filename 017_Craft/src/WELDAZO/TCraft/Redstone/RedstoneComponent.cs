using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// One circuit part at one cell. It links to its neighbours through InOut, recomputes its power
    /// when an input changes and passes each change on to its outputs.
    /// </summary>
    public abstract class RedstoneComponent : IRedstoneComponent, IDisposable
    {
        protected const bool ACTIVE = true;
        protected const bool INACTIVE = false;
        protected const int MAX_POWER = 15;

        /// <summary>
        /// Bounds the length of one propagation chain and of one power search.
        /// </summary>
        private const int MaxDeep = 256;

        private Action _scheduledAction;
        private long _scheduledTick;

        protected RedstoneComponent(RedstoneSettings settings)
        {
            SubsystemRedstone = settings.SubsystemRedstone;
            Manager = settings.Manager;
            WorldPos = settings.WorldPos;
            Block = settings.BlockData;
            ActivationData = new RedstoneActivationData();
            InOut = new RedstoneIoRepository(this);
            Init(settings);
            // A new component works out its power on the next signal tick.
            IsUpdated = true;
        }

        public SubsystemRedstone SubsystemRedstone { get; }
        public RedstoneManager Manager { get; }
        public Vector3i WorldPos { get; protected set; }
        public BlockData Block { get; protected set; }
        public RedstoneIoRepository InOut { get; }
        public RedstoneActivationData ActivationData { get; }

        public byte PowerLevel { get; protected set; }
        /// <summary>
        /// The power the component makes itself; PowerLevel never falls below it.
        /// </summary>
        public byte SelfPower { get; protected set; }
        public byte InputPower { get; protected set; }

        /// <summary>
        /// Set when the component must spread its power in the current signal tick.
        /// </summary>
        public bool IsUpdated { get; set; }
        public bool NeighbourUpdated { get; set; }
        protected bool IsFirstReset { get; set; }
        protected bool HasDelay { get; set; }

        protected Vector3i[] InputDirections { get; set; }
        protected Vector3i[] OutputDirections { get; set; }
        protected BlockData ActivatedBlockData { get; set; }
        protected BlockData DeactivatedBlockData { get; set; }

        /// <summary>
        /// Ticks from now until ScheduledAction runs; set it before ScheduledAction.
        /// </summary>
        protected byte Delay { get; set; }

        /// <summary>
        /// One pending action, run Delay signal ticks after it was set. Setting another replaces it
        /// and null cancels it.
        /// </summary>
        protected Action ScheduledAction
        {
            get { return _scheduledAction; }
            set
            {
                _scheduledAction = value;
                _scheduledTick = Manager.RedstoneTick + Delay;
            }
        }

        public virtual bool ActualActivated => ActivationData.IsActive;

        /// <summary>
        /// An opaque block is kept only while it is linked to some circuit part.
        /// </summary>
        public bool DoNotWantToLiveAnymore => this is RedstoneOpaqueBlock && !InOut.GetAllIOs().Any();

        protected virtual void Init(RedstoneSettings settings)
        {
            InputDirections = Vector3i.Directions6;
            OutputDirections = Vector3i.Directions6;
        }

        public virtual List<BlockDataWithPos> GetRedstoneOpaqueBlocks() => null;

        public virtual void UpdateBlockData(BlockData blockData)
        {
            Block = blockData;
            IsUpdated = true;
        }

        #region Dependencies

        public virtual bool IsInput(RedstoneComponent neighbour, Vector3i relPos) => InputDirections.Contains(relPos);

        public virtual bool IsOutput(RedstoneComponent neighbour, Vector3i relPos) => OutputDirections.Contains(relPos);

        /// <summary>
        /// Links both ways: this component and the neighbour each record the other as input and/or
        /// output by their own rules.
        /// </summary>
        public virtual void AddNeighbour(RedstoneComponent neighbour)
        {
            var relPos = neighbour.WorldPos - WorldPos;
            Link(neighbour, relPos);
            neighbour.Link(this, -relPos);
        }

        public virtual void RemoveNeighbour(RedstoneComponent neighour)
        {
            if (InOut.Remove(neighour))
                IsUpdated = NeighbourUpdated = true;
        }

        private void Link(RedstoneComponent neighbour, Vector3i relPos)
        {
            var isInput = IsInput(neighbour, relPos);
            var isOutput = IsOutput(neighbour, relPos);
            if (!isInput && !isOutput)
                return;
            InOut.Add(neighbour, isInput, isOutput);
            IsUpdated = NeighbourUpdated = true;
        }

        #endregion

        #region Power

        /// <summary>
        /// The power this component hands to source, found without going back through the cells
        /// in chain. Circuit parts that pass power on take the strongest of their other inputs, a
        /// wire input one level weaker.
        /// </summary>
        public virtual byte GetPowerWithoutSource(RedstoneComponent source, int deep, HashSet<Vector3i> chain,
            Dictionary<RedstonePair, byte> powers)
        {
            var key = new RedstonePair(WorldPos, source.WorldPos);
            if (powers.TryGetValue(key, out var cached))
                return cached;
            if (deep > MaxDeep || !chain.Add(WorldPos))
                return 0;

            var power = SelfPower;
            foreach (var io in InOut.GetIOs(true))
            {
                var component = io.Component;
                if (chain.Contains(component.WorldPos))
                    continue;
                if (this is RedstoneWire wire && component is RedstoneWire other
                    && !wire.IsWireToWireConnected(other.WorldPos - WorldPos, other))
                    continue;
                var p = component.GetPowerWithoutSource(this, deep + 1, chain, powers);
                if (p > 0 && io.State.Type == RedstoneType.Wire)
                    p--;
                if (p > power)
                    power = p;
            }

            chain.Remove(WorldPos);
            powers[key] = power;
            return power;
        }

        protected virtual byte GetInputPower() => InOut.InputPower;

        /// <summary>
        /// Takes the new input power; PowerLevel becomes it, but never less than SelfPower nor more
        /// than 15. Returns whether PowerLevel changed.
        /// </summary>
        protected virtual bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            InputPower = newPowerLevel;
            var powerLevel = newPowerLevel > MAX_POWER ? (byte)MAX_POWER : newPowerLevel;
            if (powerLevel < SelfPower)
                powerLevel = SelfPower;
            PowerLevel = powerLevel;
            return oldPowerLevel != powerLevel;
        }

        /// <summary>
        /// Recomputes this component after source changed. The return value tells whether the
        /// outputs must follow; isReturnUpdate and isReturnUpdate2 send the change back to the
        /// source as well.
        /// </summary>
        protected virtual bool SelfUpdate(long tick, int deep, RedstoneComponent source, out bool isReturnUpdate,
            out bool isReturnUpdate2)
        {
            isReturnUpdate = isReturnUpdate2 = false;
            return UpdatePowerLevel(PowerLevel, GetInputPower());
        }

        private void Update(long tick, int deep, RedstoneComponent source)
        {
            if (deep > MaxDeep)
                return;
            var changed = SelfUpdate(tick, deep, source, out var isReturnUpdate, out var isReturnUpdate2);
            // The component that starts the spread always tells its outputs.
            if (!changed && deep > 0)
                return;

            foreach (var io in InOut.GetIOs(false).ToList())
            {
                if (io.Component == source && !isReturnUpdate && !isReturnUpdate2)
                    continue;
                io.Component.InOut.UpdateInput(this);
                io.Component.Update(tick, deep + 1, this);
            }
        }

        #endregion

        #region Activation

        public virtual void Activate(RedstoneActivationData activationData, long tick)
        {
            var isActive = activationData.Data > 0;
            if (ActivationData.IsActive != isActive)
                IsUpdated = true;
            ActivationData.IsActive = isActive;
            ActivationData.Data = activationData.Data;
        }

        public virtual void Powered(long tick, bool isOn)
        {
            PrintState($"{GetType().Name}.{nameof(Powered)}({isOn})", LoggingLevelType.Events);
        }

        protected virtual void SetBlock(bool iOn)
        {
            Block = iOn ? ActivatedBlockData : DeactivatedBlockData;
            Manager.SetBlock(WorldPos, Block);
        }

        #endregion

        #region Signal tick

        public void ProcessScheduledActions(long tick)
        {
            if (_scheduledAction == null || tick < _scheduledTick)
                return;
            var action = _scheduledAction;
            _scheduledAction = null;
            action();
            IsUpdated = true;
        }

        public virtual void PrepareRedstoneTick(long tick)
        {
            NeighbourUpdated = false;
        }

        public void SpreadPower(long tick)
        {
            Update(tick, 0, null);
        }

        /// <summary>
        /// Refreshes the cached states of the inputs once the spread of the tick is done.
        /// </summary>
        public void ProcessRedstoneTick(long tick)
        {
            foreach (var io in InOut.GetIOs(true).ToList())
                InOut.UpdateInput(io.Component);
        }

        public virtual void FinishRedstoneTick(long tick)
        {
        }

        public virtual void UpdatePowered(long tick)
        {
        }

        /// <summary>
        /// A wire or a rail shows its power in its extra data (a cart reads a rail's power from its
        /// cell).
        /// </summary>
        public void RenderChanges()
        {
            if (!(this is RedstoneWire || this is RedstoneRail) || Block.ExtraData == PowerLevel)
                return;
            var block = Block;
            block.ExtraData = PowerLevel;
            Block = block;
            Manager.UpdateExtraData(WorldPos, PowerLevel, true);
        }

        #endregion

        #region Debug

        public void PrintState(string message, LoggingLevelType level = LoggingLevelType.ErrorChecking)
        {
            System.Diagnostics.Debug.WriteLine($"[{level}] {GetType().Name} {WorldPos} power {PowerLevel}: {message}");
        }

        protected bool Result(bool result) => result;

        #endregion

        public virtual void Dispose()
        {
            InOut.Clear();
        }
    }
}
