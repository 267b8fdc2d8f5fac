/*
 * A lever component whose on and off block data differ only in bit 0 of AdditionalData. Init reads
 * that bit from the placed block to set the active flag and a power of 15 or 0, and powers the
 * single block one step along the overlay direction.
 */
using XCraft.Craft.Extensions;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone {
    public sealed class RedstoneLever : TriggerComponent {
        public RedstoneLever(RedstoneSettings settings) : base(settings) {
            var flag = settings.BlockData.AdditionalData;

            var active = settings.BlockData;
            var inactive = settings.BlockData;

            // Only bit 0 changes, for example a flag of 0x06 gives 0x07 when active and 0x06 when
            // inactive.
            active.AdditionalData = (byte)(flag | 0x01);
            inactive.AdditionalData = (byte)(flag & 0xFE);

            ActivatedBlockData = active;
            DeactivatedBlockData = inactive;
        }

        protected override void Init(RedstoneSettings settings) {
            base.Init(settings);
            // The only powered position is the block the lever is attached to, one step along its
            // overlay direction.
            PoweredBlockPositinons = new[] { WorldPos + settings.BlockData.OverlayDirection.ToV3i() };

            bool isActive = (Block.AdditionalData & 0b0001) > 0; // active if == 1
            ActivationData.IsActive = isActive;
            // An active lever gives both PowerLevel and SelfPower 0xF (15), and an inactive one
            // gives 0.
            PowerLevel = SelfPower = (byte)(isActive ? 0xF : 0x0);
        }
    }
}
