using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core;
using Craft;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scripts played in the sample survival world (XCraft_App/scripts/survival-world), copied
    /// into the data folder as the README says.
    /// </summary>
    [Collection("AndroidHost")]
    public partial class SurvivalWorldScriptsTests
    {
        /// <summary>
        /// The sample world (or another sample folder), the only survival world the play screen lists.
        /// </summary>
        internal static WorldInfo CopySampleWorld(string name = "survival-world")
        {
            // The screens registered, whatever screen an earlier test left shown.
            ScreensManager.Initialize();
            PlayTests.Prepare();
            foreach (WorldInfo survival in WorldsManager.WorldInfos.Where(w => w.WorldSettings.WorldData.GameType == GameType.Survival).ToList())
                WorldsManager.DeleteWorld(survival.DirectoryName);
            string directory = Core.Storage.GetSystemPath("data:/worlds/" + name);
            Directory.CreateDirectory(directory);
            foreach (string file in Directory.GetFiles(Path.Combine(PlayTests.ScriptsDirectory(), name)))
                File.Copy(file, Path.Combine(directory, Path.GetFileName(file)), true);
            WorldsManager.Initialize();
            // As on a first start: the taps aim from the player's eyes.
            SettingsManager.CameraGameMode = CameraGameMode.FirstPerson;
            return WorldsManager.GetWorldInfo("data:/worlds/" + name);
        }

        internal static ItemId At(int x, int y, int z) => (ItemId)Terrain.ExtractContents(GameManager.Project.SSTerrain.LoadChunk(0, 0).GetCellValueFast(x, y, z));

        /// <summary>
        /// What an undug cell of the ground may be: grass, or the dirt that the world's random growth (grass under
        /// a block) or a grazing sheep makes of it, which may green again. A cell dug is air.
        /// </summary>
        internal static readonly ItemId[] Ground = { ItemId.Grass_Block, ItemId.Dirt };

        /// <summary>
        /// Each frame of the world played, until it is left.
        /// </summary>
        internal static System.Action InGame(System.Action<int> onFrame)
        {
            int frame = 0;
            return () =>
            {
                frame++;
                if (ScreensManager.CurrentScreen is GameScreen && GameManager.Project != null)
                    onFrame(frame);
            };
        }

        [Fact]
        public void ScriptPlacesASlopeAndAStairDigsThemAndPicksUpTheirItems()
        {
            WorldInfo world = CopySampleWorld();
            var placed = new HashSet<(ItemId, ItemId)>();
            int handEmptied = 0, stairDug = 0;
            try
            {
                PlayTests.Run("place-dig.txt", 1020, InGame(frame =>
                {
                    placed.Add((At(0, 65, 2), At(0, 65, 3)));
                    if (stairDug == 0 && frame > 320 && At(0, 65, 2) == ItemId.Air)
                        stairDug = frame;
                    if (!GameManager.Project.MainPlayer.ComponentMiner.Inventory.Any())
                        handEmptied++;
                }));
                // The slope on the ground, then the stair before it; both gone again, the inventory
                // empty in between.
                Assert.Contains((ItemId.Air, ItemId.SlopeWoodenPlanks), placed);
                Assert.Contains((ItemId.Oak_Wood_Stairs, ItemId.SlopeWoodenPlanks), placed);
                Assert.DoesNotContain((ItemId.Oak_Wood_Stairs, ItemId.Air), placed);
                Assert.True(handEmptied > 0);
                // By the bare hand the stair (hardness 2) breaks 2 s into the dig, half a second into the hold.
                Assert.InRange(stairDug, 320 + 140, 320 + 220);

                GameManager.LoadProject(world);
                var inventory = GameManager.Project.MainPlayer.ComponentMiner.Inventory;
                Assert.Equal((1, 1), (inventory.GetItemCount(ItemId.SlopeWoodenPlanks, 0, false), inventory.GetItemCount(ItemId.Oak_Wood_Stairs, 0, false)));
                Assert.Equal((ItemId.Air, ItemId.Air), (At(0, 65, 2), At(0, 65, 3)));
                // The holds dug nothing beyond the two.
                Assert.All(new[] { At(0, 64, 2), At(0, 64, 3), At(0, 64, 4) }, cell => Assert.Contains(cell, Ground));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptTapsTheLeverAndTheLampItIsWiredToLights()
        {
            WorldInfo world = CopySampleWorld();
            var lamp = new SortedDictionary<int, ItemId>();
            try
            {
                PlayTests.Run("lever-lamp.txt", 400, InGame(frame => lamp[frame] = At(4, 65, 3)));
            }
            finally
            {
                WorldsManager.DeleteWorld(world.DirectoryName);
            }

            // Off until the tap (frame 200), lit a few frames after, and lit until the world is left.
            Assert.All(lamp.Where(l => l.Key <= 200), l => Assert.Equal(ItemId.Inactive_Redstone_Lamp, l.Value));
            Assert.All(lamp.Where(l => l.Key > 240), l => Assert.Equal(ItemId.Active_Redstone_Lamp, l.Value));
            Assert.Contains(lamp, l => l.Key > 300);
        }

        [Fact]
        public void ItemsLyingInASavedWorldEnterItWhenPlayedAreDrawnAndSavedAgain()
        {
            WorldInfo world = CopySampleWorld();
            try
            {
                GameManager.LoadProject(world);
                // An ink sac (a dye), drawn from its own atlas.
                GameManager.Project.SSPickables.AddPickable(ItemSet.GetItemClone(ItemId.Dye, 0, 1), 1, new Vector3(-5.5f, 65.2f, 0.5f), Vector3.Zero);
                GameManager.SaveProject().Wait();
                GameManager.DisposeProject();
                int lying = 0;
                PlayTests.Run("lever-lamp.txt", 400, InGame(frame => lying = GameManager.Project.SSPickables.Pickables.Count));

                Assert.Equal(1, lying);
                Assert.DoesNotContain("<Values Name=\"Pickables\" />", File.ReadAllText(Core.Storage.GetSystemPath(world.DirectoryName + "/world")));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void APickableTakenInPartIsSavedWithWhatIsLeft()
        {
            WorldInfo world = CopySampleWorld();
            try
            {
                GameManager.LoadProject(world);
                var inventory = GameManager.Project.MainPlayer.ComponentMiner.Inventory;
                inventory.AddItem(ItemSet.GetItemClone(ItemId.Apple, 0, 63));
                while (inventory.Count < inventory.StoreSlotsCount)
                    inventory.AddItem(ItemSet.GetItemClone(ItemId.Stone, 0, 64));
                Pickable pickable = GameManager.Project.SSPickables.AddPickable(ItemSet.GetItemClone(ItemId.Apple, 0, 3), 3, new Vector3(0.5f, 65.2f, 0.5f), Vector3.Zero);
                GameManager.Project.SSPickables.PickUp(pickable, GameManager.Project.MainPlayer, null, forced: true);

                var saved = new ValuesDictionary();
                GameManager.Project.SSPickables.Save(saved);
                var lying = saved.GetValue<ValuesDictionary>("Pickables").GetValue<ValuesDictionary>("0");
                Assert.Equal((64, 2), (inventory.GetItemCount(ItemId.Apple, 0, false), lying.GetValue<ValuesDictionary>("Item0").GetValue<int>("Count")));
            }
            finally
            {
                GameManager.DisposeProject();
                // Loaded, not played: the worlds list (filled by the loading screen) may not hold it.
                Directory.Delete(Core.Storage.GetSystemPath(world.DirectoryName), true);
            }
        }

        [Fact]
        public void ScriptsPulseADropperTwiceThenWalkOverTheTwoApplesItDroppedWhenTheWorldIsOpenedAgain()
        {
            WorldInfo world = CopySampleWorld("dropper-world");
            try
            {
                PlayTests.Run("dropper.txt", 560, () => { });
                PlayTests.Run("dropper-pickup.txt", 500, () => { });

                GameManager.LoadProject(world);
                GameManager.Project.SSTerrain.LoadChunk(0, 0);
                var dropper = GameManager.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(4, 65, 3).Entity.FindComponent<ComponentDropperInventory>(true);
                Assert.Equal((2, 1), (GameManager.Project.MainPlayer.ComponentMiner.Inventory.GetItemCount(ItemId.Apple, 0, false), dropper.GetItemCount(ItemId.Apple, 0, false)));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }
    }
}
