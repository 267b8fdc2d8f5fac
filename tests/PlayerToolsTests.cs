using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tools in the player's hand, tapped with in the sample worlds of XCraft_App/scripts
    /// (fishing-world: water ahead, a fishing rod; tools-world: TNT and an obsidian frame ahead,
    /// flint and steel), as the README runs them.
    /// </summary>
    [Collection("AndroidHost")]
    public class PlayerToolsTests
    {
        static ItemId At(int x, int y, int z) => (ItemId)GameManager.Project.SSTerrain.Terrain.GetCellContents(x, y, z);

        /// <summary>
        /// The test in a copy of the sample world, taken out again after it.
        /// </summary>
        static void InSampleWorld(string name, System.Action<WorldInfo> test)
        {
            WorldInfo world = SurvivalWorldScriptsTests.CopySampleWorld(name);
            try
            {
                test(world);
            }
            finally
            {
                GameManager.DisposeProject();
                foreach (System.Action load in WorldsManager.InitializeWorldsList())
                    load();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptCastsTheRodAtTheWaterAndReelsInACatch()
        {
            InSampleWorld("fishing-world", world =>
            {
                var bobberInWater = false;
                PlayTests.Run("fishing.txt", 2200, SurvivalWorldScriptsTests.InGame(frame =>
                    bobberInWater |= GameManager.Project.MainPlayer.Entity.FindComponent<ComponentFishing>().BobberLocation == BobberLocation.WaterEmpty));
                Assert.True(bobberInWater);

                GameManager.LoadProject(world);
                // The rod in hand, worn by a use for each catch, and the catches beside it.
                ComponentMiner miner = GameManager.Project.MainPlayer.ComponentMiner;
                Assert.Equal(ItemId.Fishing_Rod, miner.ActiveItemInHand.ItemId);
                Assert.True(miner.ActiveItemInHand.ItemProperties.Durability < 65f);
                Assert.True(miner.Inventory.Items.Count() > 1);
            });
        }

        [Fact]
        public void ScriptSetsTheTntOffWithFlintAndSteel()
        {
            InSampleWorld("tools-world", world =>
            {
                var tnt = new SortedDictionary<int, ItemId>();
                PlayTests.Run("flint-tnt.txt", 400, SurvivalWorldScriptsTests.InGame(frame => tnt[frame] = At(1, 65, 3)));
                // There (once its chunk is loaded) until the tap (frame 200), blown up at once.
                Assert.All(tnt.SkipWhile(t => t.Value == ItemId.Air).Where(t => t.Key <= 200), t => Assert.Equal(ItemId.TNT, t.Value));
                Assert.Contains(tnt, t => t.Key < 200 && t.Value == ItemId.TNT);
                Assert.All(tnt.Where(t => t.Key > 205), t => Assert.Equal(ItemId.Air, t.Value));

                GameManager.LoadProject(world);
                Assert.Equal(64f, GameManager.Project.MainPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Durability);
                Assert.Equal(ItemId.Air, At(1, 64, 3));
            });
        }

        [Fact]
        public void ScriptLightsTheObsidianFrameAndWalksThroughThePortal()
        {
            InSampleWorld("tools-world", world =>
            {
                var lit = new SortedDictionary<int, ItemId>();
                var dimension = new SortedDictionary<int, DimensionType>();
                PlayTests.Run("portal.txt", 500, SurvivalWorldScriptsTests.InGame(frame =>
                {
                    dimension[frame] = GameManager.Project.SSTerrain.DimensionType;
                    if (dimension[frame] == DimensionType.Upper)
                        lit[frame] = At(0, 65, 4);
                }));
                // The frame's inside lit by the tap (frame 200), then walked into.
                Assert.All(lit.Where(l => l.Key <= 200), l => Assert.Equal(ItemId.Air, l.Value));
                Assert.All(lit.Where(l => l.Key > 205), l => Assert.Equal(ItemId.Portal, l.Value));
                Assert.Equal(DimensionType.Nether, dimension.Last().Value);

                // The world is saved with the player in the other dimension, beside the portal it
                // arrived through, and loads there.
                GameManager.LoadProject(world);
                ComponentPlayer player = GameManager.Project.MainPlayer;
                Assert.Equal((DimensionType.Nether, DimensionType.Nether), (player.PlayerData.DimensionType, GameManager.Project.SSTerrain.DimensionType));
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                Assert.Contains(Vector3i.Directions6, d => At(Terrain.ToCell(player.Body.Position.X) + d.X, 66, Terrain.ToCell(player.Body.Position.Z) + d.Z) == ItemId.Portal);
            });
        }

        [Fact]
        public void FlintAndSteelLeavesABlockThatCannotBeIgnitedAsItIs()
        {
            InSampleWorld("tools-world", world =>
            {
                GameManager.LoadProject(world);
                var terrain = GameManager.Project.SSTerrain;
                terrain.LoadChunk(0, 0);
                terrain.ChangeCell(0, 64, 2, (int)ItemId.Glass);
                ComponentMiner miner = GameManager.Project.MainPlayer.ComponentMiner;
                var fire = GameManager.Project.FindSubsystem<SubsystemFireBlockBehavior>(true);
                Vector3 eye = new Vector3(0.5f, 66.5f, 0.5f);

                Assert.False(fire.OnUse(eye, new Vector3(0.5f, 65f, 2.5f) - eye, miner));
                Assert.Equal((ItemId.Glass, ItemId.Air, 65f), (At(0, 64, 2), At(0, 65, 2), miner.ActiveItemInHand.ItemProperties.Durability));

                terrain.ChangeCell(0, 64, 2, (int)ItemId.Grass_Block);
                Assert.True(fire.OnUse(eye, new Vector3(0.5f, 65f, 2.5f) - eye, miner));
                Assert.Equal((ItemId.Fire, 64f), (At(0, 65, 2), miner.ActiveItemInHand.ItemProperties.Durability));
            });
        }
    }
}
