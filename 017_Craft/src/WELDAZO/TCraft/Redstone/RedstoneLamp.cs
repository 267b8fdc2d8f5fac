/*
 * A lamp component that switches its block between the active and inactive lamp item ids. A change
 * in powered state is turned into activation data and passed through Activate, and any activation
 * with Data above zero lights the lamp.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone {
    public class RedstoneLamp : OpaqueMechanismComponent {
        public RedstoneLamp(RedstoneSettings settings) : base(settings) {
            ActivatedBlockData = new BlockData(ItemId.Active_Redstone_Lamp, 0);
            DeactivatedBlockData = new BlockData(ItemId.Inactive_Redstone_Lamp, 0);
        }

        protected override void OnPowered(long tick, bool isOn) {
            base.OnPowered(tick, isOn);
            // Both the power path and direct activation reach the same block swap in Activate.
            Activate(RedstoneActivationData.ActivationData(isOn), tick);
        }

        public override void Activate(RedstoneActivationData activationData, long tick) {
            base.Activate(activationData, tick);
            SetBlock(activationData.Data > 0);
            PrintState($"Lamp is {(activationData.Data > 0 ? "On" : "Off")}", LoggingLevelType.Events);
            // we change only block type and nothing else, so we don't need to rebuild surrounding blocks.
        }
    }
}
