using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sample worlds of the redstone mechanisms: a chest on a hopper over a chest
    /// (scripts/hopper-world), a lever wired to a door (scripts/lever-door-world).
    /// </summary>
    public partial class SurvivalWorldScriptsTests
    {
        static ComponentHopperInventory HopperAt(int x, int y, int z) =>
            GameManager.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(x, y, z).Entity.FindComponent<ComponentHopperInventory>(true);

        static int Cobblestones(int x, int y, int z) =>
            GameManager.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(x, y, z).Entity.FindComponent<ComponentBackpackInventoryBase>(true).GetItemCount(ItemId.Cobblestone, 0, false);

        [Fact]
        public void ScriptPlaysTheHopperWorldAndTheHopperMovesTheItemsOfTheUpperChestDown()
        {
            WorldInfo world = CopySampleWorld("hopper-world");
            try
            {
                PlayTests.Run("hopper.txt", 800, () => { });

                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                Assert.Equal((0, 0, 5), (Cobblestones(2, 67, 4), Cobblestones(2, 66, 4), Cobblestones(2, 65, 4)));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void HopperAtTheEdgeOfAChunkFindsTheChestInTheNextChunkWhenTheWorldIsLoaded()
        {
            ItemSet.Init();
            WorldInfo world = CopySampleWorld("hopper-world");
            // Listed, as the app's start lists the worlds.
            foreach (System.Action read in WorldsManager.InitializeWorldsList())
                read();
            try
            {
                GameManager.LoadProject(world);
                SubsystemTerrain terrain = GameManager.Project.SSTerrain;
                terrain.LoadChunk(0, 0);
                terrain.LoadChunk(1, 0);
                // The hopper's spout points along +x, into the chest over the chunks' border.
                terrain.ChangeCell(15, 65, 4, Terrain.MakeBlockValue((int)ItemId.Hopper, 0, 2));
                terrain.ChangeCell(16, 65, 4, Terrain.MakeBlockValue((int)ItemId.Chest));
                HopperAt(15, 65, 4).AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 1));
                GameManager.SaveProject().Wait();

                // Loaded again, the chunks come in one after another around the player.
                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.Update(0f);
                HopperAt(15, 65, 4).Push(100);
                Assert.Equal(1, Cobblestones(16, 65, 4));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptSwitchesTheLeverOnOffAndOnAndTheDoorOpensClosesAndOpensWithIt()
        {
            WorldInfo world = CopySampleWorld("lever-door-world");
            (bool, bool) Door() => (DoorBlock.GetOpen(Terrain.ExtractData(GameManager.Project.SSTerrain.LoadChunk(0, 0).GetCellValueFast(4, 65, 3))),
                DoorBlock.GetOpen(Terrain.ExtractData(GameManager.Project.SSTerrain.LoadChunk(0, 0).GetCellValueFast(4, 66, 3))));
            var door = new SortedDictionary<int, (bool, bool)>();
            try
            {
                PlayTests.Run("lever-door.txt", 560, InGame(frame => door[frame] = Door()));
                // The lever tapped at frames 200, 300 and 400: both halves follow a few frames after.
                Assert.All(door.Where(d => d.Key <= 200 || d.Key > 340 && d.Key <= 400), d => Assert.Equal((false, false), d.Value));
                Assert.All(door.Where(d => d.Key > 240 && d.Key <= 300 || d.Key > 440), d => Assert.Equal((true, true), d.Value));
                Assert.Contains(door, d => d.Key > 450);

                GameManager.LoadProject(world);
                Assert.Equal((true, true), Door());
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }
    }
}
