using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Core;
using Craft;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Extension;
using WELDAZO.CraftLib;
using XCraft.Test.Integration.Framework.Fixtures;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scripts of the new world screen and the game options' class, reached from the main menu's
    /// options as the README says.
    /// </summary>
    [Collection("AndroidHost")]
    public class NewWorldScreenTests
    {
        /// <summary>
        /// The main menu, with the worlds on the device read as the start reads them again.
        /// </summary>
        static void Prepare()
        {
            PlayTests.Prepare();
            foreach (var read in WorldsManager.InitializeWorldsList())
                read();
        }

        /// <summary>
        /// The world the script made, as its saved file reads.
        /// </summary>
        static WorldSettings RunAndReadTheNewWorld(string script, int frames)
        {
            Prepare();
            var before = WorldsManager.WorldInfos.Select(w => w.DirectoryName).ToList();
            PlayTests.Run(script, frames, () => { });
            var made = WorldsManager.WorldInfos.Where(w => !before.Contains(w.DirectoryName)).ToList();
            try
            {
                return WorldsManager.GetWorldInfo(Assert.Single(made).DirectoryName).WorldSettings;
            }
            finally
            {
                foreach (WorldInfo world in made)
                    WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptMakesASurvivalWorldWithTheTypedNameAndSeedFlatAndItsDaysGoOn()
        {
            WorldSettings saved = RunAndReadTheNewWorld("new-world.txt", 420);

            Assert.Equal(("My Flat World", 12345L, GameType.Survival, WorldType.Flat, TimeOfDayMode.Changing),
                (saved.WorldData.WorldName, saved.WorldData.RandomSeed, saved.WorldData.GameType, saved.WorldData.WorldType, saved.TimeOfDayMode));
        }

        [Fact]
        public void ScriptMakesACreativeWorldThatIsAlwaysDay()
        {
            WorldSettings saved = RunAndReadTheNewWorld("new-world-creative-day.txt", 320);

            Assert.Equal((GameType.Creative, WorldType.Endless, TimeOfDayMode.Constant), (saved.WorldData.GameType, saved.WorldData.WorldType, saved.TimeOfDayMode));
        }

        [Fact]
        public void ScriptWithAnEmptyNameGetsTheErrorOfCreateWorldAndMakesNoWorld()
        {
            Prepare();
            int worlds = WorldsManager.WorldInfos.Count;
            int folders = Storage.ListDirectoryNames("data:/worlds").Count();
            var errors = new HashSet<string>();
            PlayTests.Run("new-world-empty-name.txt", 240, () =>
            {
                foreach (MessageDialog dialog in DialogsManager.Dialogs.OfType<MessageDialog>())
                    errors.Add(dialog.Children.Find<LabelWidget>("MessageDialog.SmallLabel").Text);
            });

            Assert.Equal("World name \"\" is invalid.", Assert.Single(errors));
            Assert.Equal(worlds, WorldsManager.WorldInfos.Count);
            Assert.Equal(folders, Storage.ListDirectoryNames("data:/worlds").Count());
            Assert.IsType<GameOptionsScreen>(ScreensManager.CurrentScreen);
        }

        [Fact]
        public void ScriptChoosesThePlayersClassOnTheGameOptions()
        {
            PlayTests.Prepare();
            SettingsManager.PlayerClass = PlayerClass.Female;
            var classes = new List<PlayerClass> { PlayerClass.Female };
            PlayTests.Run("options-class.txt", 160, () =>
            {
                if (classes.Last() != SettingsManager.PlayerClass)
                    classes.Add(SettingsManager.PlayerClass);
            });

            Assert.Equal(new[] { PlayerClass.Female, PlayerClass.Male, PlayerClass.Female }, classes);
        }

        /// <summary>
        /// NewWorldTransfer's own helpers on the screen, as a game fixture sets up its world.
        /// </summary>
        [TestFixture]
        public class NewWorldTransferFixture : ScreenFixture<NewWorldScreen>
        {
            [TestCase]
            public void MakesAFlatCreativeWorldThatIsAlwaysDay()
            {
                ButtonClick("MakeFlatMode");
                ButtonClick("MakeAlwaysDay");
                var worldSettings = ScreensManager.CurrentScreen.GetPrivateField<WorldSettings>("_worldSettings");
                Assert.True(worldSettings.WorldData.WorldType == WorldType.Flat, "flat");
                Assert.True(worldSettings.IsCreative, "creative");
                Assert.True(worldSettings.TimeOfDayMode == TimeOfDayMode.Constant, "always day");
            }
        }

        [Fact]
        public void NewWorldTransfersHelpersSetTheWorldTypeTheGameTypeAndAlwaysDay()
        {
            Prepare();
            // The transfers' route to the screen goes through the creative play screen, which lists a world.
            var creative = new WorldSettings("NewWorldScreenTests", 5);
            creative.WorldData.GameType = GameType.Creative;
            WorldInfo world = WorldsManager.CreateWorld(creative);
            Task<IProgramStatistics> running = null;
            System.Action onFrame = () =>
            {
                if (running == null && ScreensManager.CurrentScreen is MainMenuScreen)
                    running = Task.Run(() =>
                    {
                        try
                        {
                            return IntegrationTestProgram.Main(new[] { typeof(NewWorldTransferFixture) });
                        }
                        finally
                        {
                            Dispatcher.Dispatch(Window.Close);
                        }
                    });
            };
            Window.Frame += onFrame;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "1800" }));
            }
            finally
            {
                Window.Frame -= onFrame;
                WorldsManager.DeleteWorld(world.DirectoryName);
            }

            IProgramStatistics statistics = running.Result;
            Assert.True(statistics.Passed == 1, string.Join("; ", statistics.FailedFixtures.SelectMany(f => f.Value)));
        }
    }
}
