using System.Linq;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Digging: what a block drops as pickables, rolled by the loot tables for the game's project.
    /// </summary>
    [Collection("AndroidHost")]
    public class BlockDropsTests
    {
        [Fact]
        public void DugStoneDropsCobblestoneOnlyToAPickaxe()
        {
            DatabaseManager.Initialize();
            ItemSet.Init();
            foreach (var load in BlocksManager.Initialize())
                load();
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse("<Project Name='GameProject' />"), null, true));
            typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, project);
            try
            {
                var terrain = project.FindSubsystem<SubsystemTerrain>(true);
                terrain.LoadChunk(0, 0);
                // A player whose hand (its first inventory) holds what the test gives it.
                var values = new ValuesDictionary();
                var hand = new ValuesDictionary();
                hand.SetValue("Class", typeof(ComponentDropperInventory).FullName);
                hand.SetValue("SlotsCount", 1);
                values.SetValue("Hand", hand);
                values.PopulateFromDatabaseObject(DatabaseManager.GameDatabase.Database.FindDatabaseObject("Player", DatabaseManager.GameDatabase.EntityTemplateType, true));
                Entity player = project.CreateEntity(values);
                project.AddEntity(player);
                var miner = player.FindComponent<ComponentMiner>(true);
                var pickables = project.FindSubsystem<SubsystemPickables>(true);

                terrain.ChangeCell(2, 10, 2, Terrain.MakeBlockValue((int)ItemId.Stone));
                terrain.DestroyCell(2, 10, 2, destroyer: miner);
                Assert.Equal(0, terrain.Terrain.GetCellContents(2, 10, 2));
                Assert.Empty(pickables.Pickables);

                player.FindComponent<ComponentDropperInventory>(true).AddItem(ItemSet.GetItemClone(ItemId.Stone_Pickaxe, 0, 1));
                terrain.ChangeCell(2, 10, 2, Terrain.MakeBlockValue((int)ItemId.Stone));
                terrain.DestroyCell(2, 10, 2, destroyer: miner);
                Pickable drop = Assert.Single(pickables.Pickables);
                Assert.Equal((ItemId.Cobblestone, 1), (drop.ItemId, drop.Count));
                Assert.Equal(new Core.Vector3(2.5f, 10.5f, 2.5f), drop.Position);
            }
            finally
            {
                typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, null);
            }
        }

        [Fact]
        public void ClayDugWithALootingSwordDropsItsFourBallsAndOneMore()
        {
            EntitiesTests.InPlayedWorld("BlockDropsLooting", project =>
            {
                ComponentPlayer player = project.MainPlayer;
                Item sword = ItemSet.GetItemClone(ItemId.Iron_Sword, 0, 1);
                sword.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Looting));
                player.ComponentMiner.Inventory.AddItem(sword);
                var terrain = project.SSTerrain;
                terrain.ChangeCell(2, 70, 2, Terrain.MakeBlockValue((int)ItemId.Clay_Block));
                terrain.DestroyCell(2, 70, 2, destroyer: player.ComponentMiner);

                // Clay drops 4; looting I adds up to its level, which is below that.
                Pickable drop = Assert.Single(project.SSPickables.Pickables);
                Assert.Equal((ItemId.Clay, 5), (drop.ItemId, drop.Count));
            });
        }

        [Fact]
        public void ScriptDigsACraftingTableAndPlanksWithAPickaxeAndPicksUpTheirDrops()
        {
            WorldInfo world = SurvivalWorldScriptsTests.CopySampleWorld("harvest-world");
            try
            {
                PlayTests.Run("harvest.txt", 700, () => { });
                // Blocks the bare hand harvests drop to the stone pickaxe too; it is worn by one use for each
                // (131 new).
                GameManager.LoadProject(world);
                var inventory = GameManager.Project.MainPlayer.ComponentMiner.Inventory;
                Assert.Equal((1, 1, 1), (inventory.GetItemCount(ItemId.Stone_Pickaxe, 0, false), inventory.GetItemCount(ItemId.Crafting_Table, 0, false), inventory.GetItemCount(ItemId.Wooden_Planks, 0, false)));
                Assert.Equal(129f, GameManager.Project.MainPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Durability);
                Assert.Equal((ItemId.Air, ItemId.Air), (SurvivalWorldScriptsTests.At(0, 65, 2), SurvivalWorldScriptsTests.At(0, 65, 3)));
                // The holds dug nothing beyond the two.
                Assert.All(new[] { SurvivalWorldScriptsTests.At(0, 64, 2), SurvivalWorldScriptsTests.At(0, 64, 3) }, cell => Assert.Contains(cell, SurvivalWorldScriptsTests.Ground));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }
    }
}
