using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using Xunit;
using static Tests.SurvivalWorldScriptsTests;

namespace Tests
{
    /// <summary>
    /// A circuit the player builds in the sample redstone world (XCraft_App/scripts/redstone-world), played
    /// through the host, and the world it saves read back.
    /// </summary>
    [Collection("AndroidHost")]
    public class RedstoneWiringTests
    {
        [Fact]
        public void ScriptPlacesAWireBeforeALeverOnTheGroundAndTheLeverStaysAndLightsTheLampBesideIt()
        {
            var lever = new HashSet<ItemId>();
            BlockFaultsTests.Play("redstone-world", "lever-first.txt", 600, frame =>
            {
                // From its placing on, through the wire placed on the cell before it.
                if (frame > 270)
                    lever.Add(At(0, 65, 2));
            }, () =>
            {
                // Fixed on the ground, switched on.
                BlockData saved = BlockData.ToTCraft(GameManager.Project.SSTerrain.LoadChunk(0, 0).GetCellValueFast(0, 65, 2));
                Assert.Equal((Direction.Down, 1), (saved.OverlayDirection, (int)saved.AdditionalData));
                Assert.Equal(new[] { ItemId.Redstone, ItemId.Lever, ItemId.Active_Redstone_Lamp }, Enumerable.Range(1, 3).Select(z => At(0, 65, z)));
            });
            Assert.Equal(new[] { ItemId.Lever }, lever);
        }
    }
}
