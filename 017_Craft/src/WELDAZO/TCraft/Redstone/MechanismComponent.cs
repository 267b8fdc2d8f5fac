using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// A part that is switched by power (door, lamp, TNT...): once per signal tick it looks whether
    /// any input powers it and activates itself when that changes. It passes no power on.
    /// </summary>
    public abstract class MechanismComponent : RedstoneComponent, IMechanismComponent
    {
        private bool _isPowered;

        protected MechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        protected override void Init(RedstoneSettings settings)
        {
            base.Init(settings);
            OutputDirections = new Vector3i[0];
        }

        public void AddInput(RedstoneWire wire)
        {
            InOut.Add(wire, true, false);
            IsUpdated = true;
            NeighbourUpdated = true;
        }

        public override void UpdatePowered(long tick)
        {
            Powered(tick, InOut.IsPowered || InOut.IsPoweredOpaqueInput);
        }

        public override void Powered(long tick, bool isOn)
        {
            if (_isPowered == isOn)
                return;
            base.Powered(tick, isOn);
            _isPowered = isOn;
            OnPowered(tick, isOn);
        }

        protected virtual void OnPowered(long tick, bool isOn)
        {
            Activate(RedstoneActivationData.ActivationData(isOn), tick);
        }

        /// <summary>
        /// Opens or closes the door or gate at pos: its data (its decor id as a TCraft block) holds
        /// open in bit 2.
        /// </summary>
        protected void SetOpen(Vector3i pos, bool open)
        {
            var block = Manager.GetBlockData(pos);
            var decorId = (byte)(open ? block.DecorId | 4 : block.DecorId & ~4);
            if (decorId == block.DecorId)
                return;
            block.DecorId = decorId;
            Manager.SetBlock(pos, block);
        }

        public override byte GetPowerWithoutSource(RedstoneComponent source, int deep, HashSet<Vector3i> chain,
            Dictionary<RedstonePair, byte> powers)
        {
            return 0;
        }

        /// <summary>
        /// The input power is kept, but a mechanism gives no power to its neighbours.
        /// </summary>
        protected override bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            InputPower = newPowerLevel;
            return false;
        }
    }
}
