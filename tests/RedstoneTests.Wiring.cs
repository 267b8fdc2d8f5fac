using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using Xunit;

namespace Tests
{
    public partial class RedstoneTests
    {
        [Fact]
        public void WireFedByARepeaterPointsAlongItAndLeavesALampBesideItDark()
        {
            // A repeater facing its input (west, the lever) feeds one wire; a lamp beside the wire, one after it.
            Place(LeverAndWires(0).Concat(new[]
            {
                (P(1), Facing(ItemId.Redstone_Repeater_inactive, Direction.West, Direction.None)),
                (P(2), new BlockData(ItemId.Redstone)),
                (P(2, 1, 1), new BlockData(ItemId.Inactive_Redstone_Lamp)),
                (P(3), new BlockData(ItemId.Inactive_Redstone_Lamp)),
            }).ToArray());
            Ticks(1);
            _manager.Activate(P(0), 15);
            Ticks(4);
            Assert.Equal(15, Power(P(2)));
            Assert.Equal((ItemId.Inactive_Redstone_Lamp, ItemId.Active_Redstone_Lamp), (_blocks.Cells[P(2, 1, 1)].ItemId, _blocks.Cells[P(3)].ItemId));
        }

        [Fact]
        public void FreedChunkTakesItsHoppersOutAndTheyMoveNothing()
        {
            var subsystemTerrain = LoadWorld();
            var (upper, _) = HopperBetweenChests(subsystemTerrain);

            // Every chunk let go, as when the player leaves for another dimension.
            subsystemTerrain.ChangeDimension(subsystemTerrain.DimensionType);
            GameTicks(100);

            Assert.Equal(3, upper.GetItemCount(ItemId.Cobblestone, 0, false));
        }
    }
}
