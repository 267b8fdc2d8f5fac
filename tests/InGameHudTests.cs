using System.Linq;
using System.Reflection;
using System.Threading;
using Core;
using Core.Input;
using Core.Input.Touch;
using Craft;
using XCraft.Craft.Items;
using Xunit;
using ItemId = WELDAZO.CraftLib.ItemId;

namespace Tests
{
    /// <summary>
    /// The game widget in a played world: its controls act on the player, and back opens the game
    /// menu. Screens and the world are process-wide, so these share the host's collection.
    /// </summary>
    [Collection("AndroidHost")]
    public class InGameHudTests
    {
        static void Touch(int id, TouchLocationState state, Vector2 position)
        {
            TouchInput.HandleTouch(new TouchLocation { Id = id, State = state, Position = position });
            Frame();
        }

        internal static void Frame()
        {
            Thread.Sleep(10);
            typeof(Time).GetMethod("BeforeFrame", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            ScreensManager.Update();
        }

        /// <summary>
        /// Opens the world as the play screen does: loaded, shown, laid out.
        /// </summary>
        static ComponentPlayer Open(WorldInfo world)
        {
            ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, world, true);
            Frame();
            Frame();
            Frame();
            return GameManager.Project.MainPlayer;
        }

        [Fact]
        public void PlayerWalksByTheMovePadTurnsByADragOnTheViewAndLeavesThroughTheGameMenu()
        {
            WorldInfo world = PlayTests.NewWorld("InGameHudTests");
            try
            {
                ComponentPlayer player = Open(world);
                Assert.Same(player.GameWidget, Assert.Single(player.Project.FindSubsystem<SubsystemViews>(true).GamesWidget.Children));
                MoveTouchWidget pad = player.GameWidget.ControlsContainer.MoveTouch;
                Vector2 center = pad.WidgetToScreen(pad.ActualSize / 2f);
                Vector3 start = player.Body.Position;

                // The finger comes down on the pad and moves up: forward, while it stays down.
                Touch(1, TouchLocationState.Pressed, center);
                Touch(1, TouchLocationState.Moved, center - new Vector2(0f, pad.ActualSize.X / 4f));
                for (int i = 0; i < 30; i++)
                    Frame();
                Assert.Equal(new Vector2(0f, 1f), player.ComponentLocomotion.WalkOrder);
                Touch(1, TouchLocationState.Released, center);
                Frame();
                Assert.Equal(Vector2.Zero, player.ComponentLocomotion.WalkOrder);
                Vector3 walked = player.Body.Position - start;
                Assert.True(new Vector2(walked.X, walked.Z).Length() > 0.5f);

                // A drag right over the view turns the player right.
                Quaternion rotation = player.Body.Rotation;
                Touch(2, TouchLocationState.Pressed, new Vector2(900f, 200f));
                Touch(2, TouchLocationState.Moved, new Vector2(1000f, 200f));
                Touch(2, TouchLocationState.Released, new Vector2(1000f, 200f));
                Frame();
                Assert.True(player.Body.Rotation.ToYawPitchRoll().X < rotation.ToYawPitchRoll().X);

                // Back opens the game menu, which stays; its exit leaves the game.
                Keyboard.HandleBackKey();
                Frame();
                Frame();
                GameMenuDialog menu = DialogsManager.Dialogs.OfType<GameMenuDialog>().Single();
                Assert.True(player.GameWidget.IsGameMenuDialogVisible);
                Assert.False(player.GameWidget.ControlsContainer.IsVisible);
                menu.Children.Find<ButtonWidget>("ExitButton").Click();
                MethodInfo dispatch = typeof(Dispatcher).GetMethod("ExecuteActionsOnCurrentThread", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.True(SpinWait.SpinUntil(() =>
                {
                    Frame();
                    dispatch.Invoke(null, null);
                    return ScreensManager.CurrentScreen is MainMenuScreen;
                }, System.TimeSpan.FromSeconds(10)));
                Assert.Null(GameManager.Project);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ATapOnTheViewWithAnEmptyBucketTowardWaterFillsIt()
        {
            WorldInfo world = PlayTests.NewWorld("InGameHudTests");
            try
            {
                ComponentPlayer player = Open(world);
                player.ComponentMiner.Inventory.AddItem(ItemSet.GetItemClone(ItemId.Bucket, 0, 1));
                Camera camera = player.View.ActiveCamera;
                WELDAZO.CraftLib.Vector3i water = Terrain.ToCell(camera.ViewPosition + camera.ViewDirection * 1.5f);
                player.Project.SSTerrain.ChangeCell(water, Terrain.MakeBlockValue((int)ItemId.Flowing_Water));

                // A tap in the middle of the view, seen by the player's input the frame after: the
                // bucket's own use gathers the water (no bucket is placed).
                GameViewWidget view = player.GameWidget.GameViewWidget;
                Touch(1, TouchLocationState.Pressed, view.WidgetToScreen(view.ActualSize / 2f));
                Touch(1, TouchLocationState.Released, view.WidgetToScreen(view.ActualSize / 2f));
                Frame();
                Assert.Equal(ItemId.Water_Bucket, player.ComponentMiner.ActiveItemInHand.ItemId);
                Assert.Equal(0, player.Project.SSTerrain.Terrain.GetCellContents(water.X, water.Y, water.Z));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ATapOnAnArrowOfTheMoveButtonsClicksItsDirectionOnce()
        {
            WorldInfo world = PlayTests.NewWorld("InGameHudTests");
            SettingsManager.MoveControlMode = MoveControlMode.Buttons;
            try
            {
                MoveRoseWidget rose = Open(world).GameWidget.ControlsContainer.MoveRose;
                Vector2 right = rose.WidgetToScreen(rose.ActualSize / 2f + new Vector2(rose.ActualSize.X / 3f, 0f));

                // Held, the arrow walks; lifted, it is clicked in that frame only.
                Touch(1, TouchLocationState.Pressed, right);
                Assert.Equal((WELDAZO.CraftLib.Direction.East, false), (rose.Direction, rose.IsClickDirection));
                Touch(1, TouchLocationState.Released, right);
                Assert.Equal((WELDAZO.CraftLib.Direction.East, true), (rose.Direction, rose.IsClickDirection));
                Frame();
                Assert.Equal((WELDAZO.CraftLib.Direction.None, false), (rose.Direction, rose.IsClickDirection));
            }
            finally
            {
                SettingsManager.MoveControlMode = MoveControlMode.Pad;
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }
    }
}
