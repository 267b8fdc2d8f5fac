using System.Linq;
using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 017's in-game UI: the settings screen's tabs, the inventory windows and the game widget.
    /// Screens and settings are process-wide, so these share the host's collection.
    /// </summary>
    [Collection("AndroidHost")]
    public partial class InGameUiTests
    {
        static SettingsScreen ShowSettings(params object[] parameters)
        {
            DatabaseManager.Initialize();
            if (ScreensManager.CurrentScreen == null)
                ScreensManager.Initialize();
            BillingManager.InitBillingManager();
            DailyRewardTimerManager.Initialize();
            ScreensManager.SwitchScreen(SettingsScreen.ScreenName, parameters);
            return (SettingsScreen)ScreensManager.CurrentScreen;
        }

        static void Click(ButtonWidget button)
        {
            button.Click();
            ScreensManager.Update();
        }

        /// <summary>
        /// Shows the tab of this type with its button above the tabs.
        /// </summary>
        static T ShowTab<T>(SettingsScreen screen) where T : SettingsTabScreen
        {
            var tabs = screen.Children.Find<ContainerWidget>("Tabs").Children.ToList();
            var tab = tabs.OfType<T>().Single();
            Click((ButtonWidget)screen.Children.Find<ContainerWidget>("TabButtons").Children[tabs.IndexOf(tab)]);
            Assert.True(tab.IsVisible);
            return tab;
        }

        [Fact]
        public void SettingsTabsSaveWhatTheyChangeAndOnlyTheShownTabActs()
        {
            SettingsManager.LeftHandedLayout = false;
            SettingsManager.DisplayFpsCounter = false;
            SettingsManager.ControlsSize = 0.71f;
            SettingsManager.LevelDifficulty = LevelDifficulty.Normal;
            SettingsManager.ObjectsShadowsEnabled = true;
            SettingsScreen screen = ShowSettings();

            var controls = ShowTab<ControlsSettingsTabScreenWidget>(screen);
            Click(controls.Children.Find<ButtonWidget>("LeftHandedLayout"));
            // The plus button steps the size from 0.71 (index 2) to the next in the table.
            Click(controls.Children.Find<SliderWithButtonsWidget>("ControlsSizeSlider").Children.OfType<ButtonWidget>().Last());

            var graphics = ShowTab<GraphicsSettingsTabScreenWidget>(screen);
            Assert.False(controls.IsVisible);
            Click(graphics.Children.Find<ButtonWidget>("DisplayFpsCounterButton"));
            // A click on the hidden controls tab changes nothing.
            Click(controls.Children.Find<ButtonWidget>("LeftHandedLayout"));

            var game = ShowTab<GameSettingsTabScreenWidget>(screen);
            Click(game.Children.Find<SliderWithButtonsWidget>("DifficultyLevelSliderWithButtons").Children.OfType<ButtonWidget>().Last());
            var debug = ShowTab<DebugSettingsTabScreenWidget>(screen);
            Click(debug.Children.Find<ButtonWidget>("ObjectShadowsButton"));

            SettingsManager.Initialize();
            Assert.True(SettingsManager.LeftHandedLayout);
            Assert.Equal(0.8f, SettingsManager.ControlsSize);
            Assert.True(SettingsManager.DisplayFpsCounter);
            Assert.Equal(LevelDifficulty.Hard, SettingsManager.LevelDifficulty);
            Assert.False(SettingsManager.ObjectsShadowsEnabled);
            SettingsManager.LevelDifficulty = LevelDifficulty.Normal;
            SettingsManager.ObjectsShadowsEnabled = true;
            SettingsManager.LeftHandedLayout = false;
            SettingsManager.DisplayFpsCounter = false;
            SettingsManager.ControlsSize = 0.71f;

            // Opened without a world, back leads to the main menu.
            Core.Input.Keyboard.HandleBackKey();
            ScreensManager.Update();
            Assert.IsType<MainMenuScreen>(ScreensManager.CurrentScreen);
        }

        [Fact]
        public void PlayerPlacesTheBlockInHandBeforeTheFaceItLooksAtButNotWhereItStandsAndDigsItOut()
        {
            Project project = EntitiesTests.NewWorld((int)ItemId.Dirt, out _, "Sheep");
            for (int x = 0; x < 8; x++)
            {
                project.SSTerrain.ChangeCell(x, 10, 2, Terrain.MakeBlockValue((int)ItemId.Dirt));
            }
            Entity player = EntitiesTests.AddPlayerWithHand(project, new Vector3(5.5f, 11f, 2.5f), out SlotsInventory hand);
            ComponentMiner miner = player.FindComponent<ComponentMiner>(true);
            hand.Items[0] = ItemSet.GetItemClone(ItemId.Dirt, 0, 1);

            TerrainRaycastResult floor = miner.PickTerrainForInteraction(new Vector3(2.5f, 13.5f, 2.5f), -Vector3.UnitY, false, 0f).Value;
            Assert.Equal(new Vector3i(2, 10, 2), floor.CellFace.Point);
            Assert.True(miner.Place(floor));
            Assert.Equal((int)ItemId.Dirt, Terrain.ExtractContents(project.SSTerrain.Terrain.GetCellValue(2, 11, 2)));

            // Through water the pick meets the floor; the block takes the water's place.
            project.SSTerrain.ChangeCell(3, 11, 2, Terrain.MakeBlockValue((int)ItemId.Flowing_Water));
            TerrainRaycastResult underWater = miner.PickTerrainForInteraction(new Vector3(3.5f, 13.5f, 2.5f), -Vector3.UnitY, false, 0f).Value;
            Assert.Equal(new Vector3i(3, 10, 2), underWater.CellFace.Point);
            Assert.True(miner.Place(underWater));
            Assert.Equal((int)ItemId.Dirt, Terrain.ExtractContents(project.SSTerrain.Terrain.GetCellValue(3, 11, 2)));

            // The cell over the floor under the player is the player's own.
            TerrainRaycastResult underPlayer = miner.PickTerrainForInteraction(new Vector3(5.5f, 13.5f, 2.5f), -Vector3.UnitY, false, 0f).Value;
            Assert.False(miner.Place(underPlayer));
            Assert.Equal(0, Terrain.ExtractContents(project.SSTerrain.Terrain.GetCellValue(5, 11, 2)));

            // Beyond the reach of a survival world nothing is hit.
            Assert.Null(miner.PickTerrainForInteraction(new Vector3(2.5f, 17.5f, 2.5f), -Vector3.UnitY, false, 0f));

            // The dug block's drops are rolled for the game's project.
            typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, project);
            try
            {
                miner.Dig(miner.PickTerrainForInteraction(new Vector3(2.5f, 13.5f, 2.5f), -Vector3.UnitY, false, 0f).Value);
            }
            finally
            {
                typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, null);
            }
            Assert.Equal(0, Terrain.ExtractContents(project.SSTerrain.Terrain.GetCellValue(2, 11, 2)));
        }

        /// <summary>
        /// A frame of the body's motion alone: its locomotion's orders, then the move.
        /// </summary>
        static void Move(ComponentLocomotion locomotion, ComponentBody body, float dt = 0.05f)
        {
            locomotion.Update(dt);
            body.Update(dt);
        }

        [Fact]
        public void PlayerJumpsOnlyFromTheGroundAndHoversOrClimbsWhileFlying()
        {
            EntitiesTests.NewWorld((int)ItemId.Dirt, out Entity player, "Player");
            var locomotion = player.FindComponent<ComponentLocomotion>(true);
            var body = player.FindComponent<ComponentBody>(true);
            Move(locomotion, body);
            Assert.Equal(11f, body.Position.Y);

            locomotion.JumpOrder = 1f;
            Move(locomotion, body);
            float risen = body.Position.Y;
            Assert.True(risen > 11f);
            // In the air an order to jump is dropped: the body rises slower and slower.
            locomotion.JumpOrder = 1f;
            Move(locomotion, body);
            Assert.True(body.Position.Y - risen < risen - 11f);
            for (int i = 0; i < 40; i++)
            {
                Move(locomotion, body);
            }
            Assert.Equal(11f, body.Position.Y);

            int changes = 0;
            locomotion.CreativeFlyEnabledChanged += fly => changes++;
            locomotion.IsCreativeFlyEnabled = true;
            locomotion.IsCreativeFlyEnabled = true;
            locomotion.FlyOrder = 1f;
            for (int i = 0; i < 10; i++)
            {
                Move(locomotion, body);
            }
            float flown = body.Position.Y;
            Assert.True(flown > 12f);
            locomotion.FlyOrder = 0f;
            for (int i = 0; i < 20; i++)
            {
                Move(locomotion, body);
            }
            Assert.Equal(flown, body.Position.Y, 3);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void BackOnTheMainMenuShowsTheQuitDialogWhichStaysUntilAnswered()
        {
            Screen menu = MainMenuTests.ShowMainMenu();
            DialogsManager.HideAllDialogs();
            Core.Input.Keyboard.HandleBackKey();
            ScreensManager.Update();
            ScreensManager.Update();
            MessageDialog quit = DialogsManager.Dialogs.OfType<MessageDialog>().Single();
            Assert.Same(menu, quit.ParentWidget);

            // Back again answers it (no).
            Core.Input.Keyboard.HandleBackKey();
            ScreensManager.Update();
            Assert.Empty(DialogsManager.Dialogs);
            Assert.Same(menu, ScreensManager.CurrentScreen);
        }
    }
}
