using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Core;
using CoreEntity;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Digging in survival (XCraft_App/scripts/dig-world: stone at 0,65,2 and 0,65,3 ahead, bedrock in the
    /// ground at 0,64,3 under the second, the first hotbar slot empty and a stone pickaxe in the second):
    /// a hold breaks a block once held for its hardness over the item in hand's multiplier, and a tool
    /// that wears takes one use for each block it breaks.
    /// </summary>
    [Collection("AndroidHost")]
    public class DiggingTests
    {
        /// <summary>
        /// Plays the script in a copy of the dig world, noting the three cells each frame, then loads
        /// what was saved.
        /// </summary>
        static SortedDictionary<int, (ItemId, ItemId, ItemId)> Play(string script, int frames, System.Action<Project, string> saved)
        {
            WorldInfo world = SurvivalWorldScriptsTests.CopySampleWorld("dig-world");
            var cells = new SortedDictionary<int, (ItemId, ItemId, ItemId)>();
            try
            {
                PlayTests.Run(script, frames, SurvivalWorldScriptsTests.InGame(frame =>
                    cells[frame] = (SurvivalWorldScriptsTests.At(0, 65, 2), SurvivalWorldScriptsTests.At(0, 65, 3), SurvivalWorldScriptsTests.At(0, 64, 3))));
                string file = File.ReadAllText(Core.Storage.GetSystemPath(world.DirectoryName + "/world"));
                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                saved(GameManager.Project, file);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
            return cells;
        }

        /// <summary>
        /// The first frame the cell picked out is air.
        /// </summary>
        static int BrokenAt(SortedDictionary<int, (ItemId, ItemId, ItemId)> cells, System.Func<(ItemId, ItemId, ItemId), ItemId> cell)
        {
            return cells.First(c => cell(c.Value) == ItemId.Air).Key;
        }

        /// <summary>
        /// The cobblestones (4) the saved world file holds, lying or in the inventory (one each here).
        /// </summary>
        static int Cobblestones(string file)
        {
            return Regex.Matches(file, "\"ItemId\" Type=\"int\" Value=\"4\"").Count;
        }

        [Fact]
        public void OneDigInSurvivalTakesABlockOfNoHardnessWearingOnlyAToolInHandAndLeavesStoneWhichCreativeTakes()
        {
            Project project = EntitiesTests.NewWorld((int)ItemId.Dirt, out Entity player, "Player");
            WorldSettings settings = project.FindSubsystem<SubsystemGameInfo>(true).WorldSettings;
            settings.WorldData.GameType = GameType.Survival;
            var miner = player.FindComponent<ComponentMiner>(true);
            var inventory = player.FindComponent<ComponentInventory>(true);
            var terrain = project.SSTerrain;
            // The game's project and world: loot is rolled for it, a worn-out tool leaves its hotbar.
            typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, project);
            typeof(GameManager).GetProperty(nameof(GameManager.WorldInfo)).SetValue(null, new WorldInfo());
            try
            {
                // Dug from above, cell by cell, in the same frame (no time has gone by).
                ItemId DigAt(int x, ItemId block)
                {
                    terrain.ChangeCell(x, 10, 4, Terrain.MakeBlockValue((int)block));
                    miner.Dig(miner.PickTerrainForInteraction(new Vector3(x + 0.5f, 12.5f, 4.5f), -Vector3.UnitY, false, 0f).Value);
                    return (ItemId)terrain.Terrain.GetCellContents(x, 10, 4);
                }

                // A block in hand stays as it is; dirt (no hardness) goes at once, stone (1.5) stays.
                inventory.AddItem(ItemSet.GetItemClone(ItemId.Dirt, 0, 3));
                inventory.AddItem(ItemSet.GetItemClone(ItemId.Stone_Pickaxe, 0, 1));
                Assert.Equal((ItemId.Air, ItemId.Stone, 3), (DigAt(0, ItemId.Dirt), DigAt(1, ItemId.Stone), miner.ActiveItemInHand.StackCount));
                // A tool in hand loses one use for the block broken, none for the one left.
                inventory.HotBar.ActiveSlotIndex = 1;
                Assert.Equal((ItemId.Air, ItemId.Stone, 130f), (DigAt(2, ItemId.Dirt), DigAt(3, ItemId.Stone), miner.ActiveItemInHand.ItemProperties.Durability));
                // A sword (its tool type None) digs at 1.5 times the hand, whatever its material.
                ItemProperties sword = ItemSet.GetItemClone(ItemId.Stone_Sword, 0, 1).ItemProperties;
                Assert.Equal(1.5f, Helper.GetMultiplier(sword.Tool.ToolType, sword.Weapon.WeaponType, sword.ItemMaterial));
                // Worn out, it is taken away.
                miner.ActiveItemInHand.ItemProperties.Durability = 1f;
                Assert.Equal((ItemId.Air, (Item)null), (DigAt(4, ItemId.Dirt), miner.ActiveItemInHand));
                // In creative at once, bedrock too, wearing nothing.
                settings.WorldData.GameType = GameType.Creative;
                inventory.AddItem(ItemSet.GetItemClone(ItemId.Stone_Pickaxe, 0, 1));
                Assert.Equal(ItemId.Stone_Pickaxe, miner.ActiveItemInHand.ItemId);
                Assert.Equal((ItemId.Air, ItemId.Air, 131f), (DigAt(5, ItemId.Stone), DigAt(6, ItemId.Bedrock), miner.ActiveItemInHand.ItemProperties.Durability));
            }
            finally
            {
                typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, null);
                typeof(GameManager).GetProperty(nameof(GameManager.WorldInfo)).SetValue(null, null);
            }
        }

        [Fact]
        public void StoneHeldByTheBareHandForLessThanItsTimeStaysAndHeldLongerBreaks()
        {
            int cobblestones = -1;
            var cells = Play("dig-hand.txt", 660, (project, file) =>
            {
                Assert.Equal((ItemId.Air, ItemId.Stone, ItemId.Bedrock), (SurvivalWorldScriptsTests.At(0, 65, 2), SurvivalWorldScriptsTests.At(0, 65, 3), SurvivalWorldScriptsTests.At(0, 64, 3)));
                cobblestones = Cobblestones(file);
            });
            // Held from frame 200 for 90 frames: the stone stays (and nothing behind it is touched).
            Assert.All(cells.Where(c => c.Key <= 300), c => Assert.Equal((ItemId.Stone, ItemId.Stone, ItemId.Bedrock), c.Value));
            // Held from frame 320 for 180: broken 1.5 s into the dig, which starts half a second into the hold.
            int broken = BrokenAt(cells, c => c.Item1);
            Assert.InRange(broken, 320 + 110, 320 + 180);
            Assert.All(cells.Where(c => c.Key >= broken), c => Assert.Equal((ItemId.Air, ItemId.Stone, ItemId.Bedrock), c.Value));
            // The bare hand harvests no stone.
            Assert.Equal(0, cobblestones);
        }

        [Fact]
        public void StoneBreaksSoonerWithAStonePickaxeWhichWearsByOneUseABlockAndBedrockHeld30SecondsStays()
        {
            float durability = 0f;
            int cobblestones = -1;
            var cells = Play("dig-pickaxe.txt", 2420, (project, file) =>
            {
                Assert.Equal((ItemId.Air, ItemId.Air, ItemId.Bedrock), (SurvivalWorldScriptsTests.At(0, 65, 2), SurvivalWorldScriptsTests.At(0, 65, 3), SurvivalWorldScriptsTests.At(0, 64, 3)));
                Item pickaxe = project.MainPlayer.ComponentMiner.ActiveItemInHand;
                Assert.Equal(ItemId.Stone_Pickaxe, pickaxe.ItemId);
                durability = pickaxe.ItemProperties.Durability;
                cobblestones = Cobblestones(file);
            });
            // Each stone breaks within the same 90-frame hold the bare hand's stone stayed through, at the
            // hold's second dig (a second into it).
            int first = BrokenAt(cells, c => c.Item1), second = BrokenAt(cells, c => c.Item2);
            Assert.InRange(first, 200 + 50, 200 + 90);
            Assert.InRange(second, 320 + 50, 320 + 90);
            Assert.All(cells.Where(c => c.Key < first), c => Assert.Equal(ItemId.Stone, c.Value.Item2));
            // The bedrock stays through the 30 s hold and after it.
            Assert.All(cells.Values, c => Assert.Equal(ItemId.Bedrock, c.Item3));
            Assert.Contains(cells, c => c.Key > 440 + 1800);
            // 131 new, one use for each of the two stones, none for the bedrock; each stone dropped a cobblestone.
            Assert.Equal(129f, durability);
            Assert.Equal(2, cobblestones);
        }
    }
}
