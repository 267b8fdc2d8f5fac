using System.Collections.Generic;
using System.IO;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sample worlds of the redstone mechanisms: a chest on a hopper over a chest
    /// (scripts/hopper-world), a furnace among hoppers (scripts/hopper-furnace-world), a lever wired
    /// to a door (scripts/lever-door-world).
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

        static int ItemsIn(int x, int y, int z, ItemId itemId) => HopperAt(x, y, z).GetItemCount(itemId, 0, false);

        [Fact]
        public void ScriptsPlayTheHopperFurnaceWorldTwiceAndTheHoppersFeedTheFurnaceSandAndCoalAndTakeItsGlass()
        {
            WorldInfo world = CopySampleWorld("hopper-furnace-world");
            // The saved world's glass under the furnace, sand and apple above it, coal beside it.
            (int Glass, int Sand, int Apple, int Coal) Saved()
            {
                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                var saved = (ItemsIn(2, 65, 4, ItemId.Glass), ItemsIn(2, 67, 4, ItemId.Sand), ItemsIn(2, 67, 4, ItemId.Apple), ItemsIn(1, 66, 4, ItemId.Coal));
                GameManager.DisposeProject();
                return saved;
            }
            try
            {
                // Each run ends with its exit code 0: no exception in the frames played.
                PlayTests.Run("hopper-furnace.txt", 2600, () => { });
                var first = Saved();
                PlayTests.Run("hopper-furnace-again.txt", 3800, () => { });
                var second = Saved();

                // 40 s: the furnace's slots filled (64 of the 96 sand, 64 of the 80 coal, one more burning),
                // about 3 glass made and taken (their sand made up); the apple stays.
                Assert.InRange(first.Glass, 2, 4);
                Assert.InRange(first.Sand, 1, 96 - 64 - 1);
                Assert.InRange(first.Coal, 1, 80 - 64 - 1);
                Assert.Equal(1, first.Apple);
                // 60 s more: more glass, its sand made up; the first coal burnt out (80 s), the next taken in.
                Assert.True(second.Glass > first.Glass && second.Sand < first.Sand && second.Coal < first.Coal, $"{first} then {second}");
                Assert.Equal(1, second.Apple);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        static ComponentFurnace FurnaceAt(int x, int y, int z) =>
            GameManager.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(x, y, z).Entity.FindComponent<ComponentFurnace>(true);

        /// <summary>
        /// Plays the sample world with hopper-furnace-items.txt (about 40 s; onFrame each frame of the game
        /// screen, with the furnace), then checks its furnace as saved.
        /// </summary>
        static void PlayItemsWorld(string name, System.Action<ComponentFurnace> check, System.Action<ComponentFurnace> onFrame = null)
        {
            WorldInfo world = CopySampleWorld(name);
            try
            {
                PlayTests.Run("hopper-furnace-items.txt", 2600, onFrame == null ? () => { } : InGame(frame =>
                {
                    GameManager.Project.SSTerrain.LoadChunk(0, 0);
                    onFrame(FurnaceAt(2, 66, 4));
                }));

                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                check(FurnaceAt(2, 66, 4));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        // Planks 3 in the fuel slot, nothing behind them; the sticks and the coal stay in the hopper.
        [Fact]
        public void ScriptPlaysTheFuelsWorldAndTheHopperKeepsTheFuelThatWouldTakeAnotherStacksPlace() =>
            PlayItemsWorld("hopper-furnace-fuels-world", furnace => Assert.Equal((ItemId.Wooden_Planks, 3, null, 4, 2),
                (furnace.Fuel.ItemId, furnace.Fuel.StackCount, furnace.AdditionalFuel, ItemsIn(1, 66, 4, ItemId.Stick), ItemsIn(1, 66, 4, ItemId.Coal))));

        // The sticks go into the second fuel slot once the second plank burns (count 0), never behind a plank
        // with items; when it has burnt out they take the fuel slot. The 2 sand made 2 glass.
        [Fact]
        public void ScriptPlaysTheNextFuelWorldAndTheHopperHandsTheSecondFuelOnlyOnceTheFirstIsAllBurning()
        {
            int behind = 0, next = 0;
            PlayItemsWorld("hopper-furnace-next-fuel-world",
                furnace => Assert.Equal((ItemId.Stick, 4, null, 2, 0), (furnace.Fuel.ItemId, furnace.Fuel.StackCount, furnace.AdditionalFuel,
                    ItemsIn(2, 65, 4, ItemId.Glass), ItemsIn(1, 66, 4, ItemId.Stick))),
                furnace =>
                {
                    next += furnace.AdditionalFuel == null ? 0 : 1;
                    behind += furnace.AdditionalFuel != null && furnace.Fuel?.StackCount > 0 ? 1 : 0;
                });
            Assert.Equal(0, behind);
            Assert.True(next > 0);
        }

        // The ore smelted into 2 ingots, which stay; the 2 beef wait in the ingredient slot.
        [Fact]
        public void ScriptPlaysTheFurnaceOreWorldAndTheBeefWaitsWhileTheIngotsStayInTheProductSlot() =>
            PlayItemsWorld("furnace-ore-world", furnace => Assert.Equal((ItemId.Iron_Ingot, 2, ItemId.Raw_Beef, 2),
                (furnace.Product.ItemId, furnace.Product.StackCount, furnace.Ingredient.ItemId, furnace.Ingredient.StackCount)));

        [Fact]
        public void ScriptsPlayTheOreWorldTwiceTheBeefCooksOnceTheIngotsAreTakenAndTheLastCoalBurnsOnFromItsSavedTick()
        {
            WorldInfo world = CopySampleWorld("hopper-furnace-ore-world");
            try
            {
                PlayTests.Run("hopper-furnace-ore.txt", 3800, () => { });
                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                // The lower hopper took the ingots, then the steak; the coal was saved burning, at count 0.
                Assert.Equal((2, 2, 0), (ItemsIn(2, 65, 4, ItemId.Iron_Ingot), ItemsIn(2, 65, 4, ItemId.Steak), FurnaceAt(2, 66, 4).Fuel.StackCount));
                GameManager.DisposeProject();
                int tick = int.Parse(System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Core.Storage.GetSystemPath(world.DirectoryName + "/world")),
                    "\"BurningTick\" Type=\"int\" Value=\"(\\d+)\"").Groups[1].Value);

                int loaded = 0, burntOut = 0;
                PlayTests.Run("hopper-furnace-items.txt", 2600, InGame(frame =>
                {
                    GameManager.Project.SSTerrain.LoadChunk(0, 0);
                    loaded = loaded == 0 ? frame : loaded;
                    if (burntOut == 0 && FurnaceAt(2, 66, 4).Fuel == null)
                        burntOut = frame;
                }));
                // The coal burns out once its saved ticks (20 a second, 3 frames each) have gone.
                Assert.True(burntOut - loaded > tick, $"tick {tick}, loaded {loaded}, burnt out {burntOut}");
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Theory]
        [InlineData(ItemId.Chest)]
        [InlineData(ItemId.Furnace)]
        public void HopperAtTheEdgeOfAChunkFindsTheContainerInTheNextChunkWhenTheWorldIsLoaded(ItemId container)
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
                // The hopper's spout points along +x, into the container over the chunks' border.
                terrain.ChangeCell(15, 65, 4, Terrain.MakeBlockValue((int)ItemId.Hopper, 0, 2));
                terrain.ChangeCell(16, 65, 4, Terrain.MakeBlockValue((int)container));
                HopperAt(15, 65, 4).AddItem(ItemSet.GetItemClone(ItemId.Coal, 0, 1));
                GameManager.SaveProject().Wait();

                // Loaded again, the chunks come in one after another around the player.
                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.Update(0f);
                HopperAt(15, 65, 4).Push(100);
                CoreEntity.Entity entity = GameManager.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(16, 65, 4).Entity;
                // A furnace beside the hopper takes the coal as its fuel.
                Assert.Equal(1, container == ItemId.Furnace ? entity.FindComponent<ComponentFurnace>(true).Fuel?.StackCount ?? 0
                    : entity.FindComponent<ComponentChest>(true).GetItemCount(ItemId.Coal, 0, false));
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
