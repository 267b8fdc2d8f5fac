using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core;
using CoreEntity;
using Craft;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The action button in the sample worlds (XCraft_App/scripts/): eating the bread in hand, boarding
    /// and leaving a cart (and driving it), feeding two sheep that then breed.
    /// </summary>
    [Collection("AndroidHost")]
    public class ActionButtonTests
    {
        static string ButtonText()
        {
            BitmapButtonWidget button = GameManager.Project.MainPlayer.GameWidget.Children.Find<BitmapButtonWidget>("BottomContainer.ActionButton", true);
            return button.IsVisible ? button.Text : null;
        }

        /// <summary>
        /// Plays the script in a copy of the sample world, then loads what was saved.
        /// </summary>
        static void Play(string worldName, string script, int frames, System.Action<int> onFrame, System.Action<Project> saved)
        {
            WorldInfo world = SurvivalWorldScriptsTests.CopySampleWorld(worldName);
            try
            {
                PlayTests.Run(script, frames, SurvivalWorldScriptsTests.InGame(onFrame));
                GameManager.LoadProject(world);
                saved(GameManager.Project);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptEatsTheBreadInHandWhileTheButtonIsHeld()
        {
            var food = new SortedDictionary<int, float>();
            var shown = new HashSet<string>();
            Play("survival-food-world", "eat.txt", 500, frame =>
            {
                food[frame] = GameManager.Project.MainPlayer.ComponentVitalStats.Food;
                shown.Add(ButtonText());
            }, project =>
            {
                Assert.Equal(0.75f, project.MainPlayer.ComponentVitalStats.Food, 3);
                Assert.Equal(0, project.MainPlayer.ComponentMiner.Inventory.GetItemCount(ItemId.Bread, 0, false));
            });
            // Held from frame 200: eaten two seconds (120 frames) later, not before.
            Assert.Contains(LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.UseMob), shown);
            Assert.All(food.Where(f => f.Key < 300), f => Assert.Equal(0.5f, f.Value));
            Assert.Equal(0.75f, food.Last().Value, 3);
        }

        [Fact]
        public void LettingGoOfTheButtonBeforeTwoSecondsEatsNothing()
        {
            // Held twice, each time for a second and a half.
            string script = Path.Combine(Path.GetTempPath(), "eat-twice.txt");
            File.WriteAllLines(script, new[] { "40 tap 750 170", "80 tap 1175 180", "200 drag 640 627 640 627 90", "300 drag 640 627 640 627 90" });
            var food = new List<float>();
            try
            {
                Play("survival-food-world", script, 420, frame => food.Add(GameManager.Project.MainPlayer.ComponentVitalStats.Food), project => { });
            }
            finally
            {
                File.Delete(script);
            }
            Assert.All(food, f => Assert.Equal(0.5f, f));
            Assert.NotEmpty(food);
        }

        [Fact]
        public void ScriptBoardsTheCartAndLeavesItByTheButton()
        {
            var mounted = new SortedDictionary<int, bool>();
            Play("cart-world", "cart-ride.txt", 400, frame => mounted[frame] = GameManager.Project.MainPlayer.ComponentRider.Mount != null, project =>
            {
                // Left where the cart stands.
                Assert.Equal(new Vector3(0.5f, 65f, 2.5f), project.MainPlayer.Body.Position);
                Assert.Null(project.MainPlayer.ComponentRider.Mount);
            });
            // Boarded by the click at frame 230, left by the one at 280.
            Assert.All(mounted.Where(m => m.Key < 230), m => Assert.False(m.Value));
            Assert.All(mounted.Where(m => m.Key > 240 && m.Key < 280), m => Assert.True(m.Value));
            Assert.All(mounted.Where(m => m.Key > 290), m => Assert.False(m.Value));
        }

        [Fact]
        public void ScriptDrivesTheBoardedCartWithTheMovePadFurtherOnPoweredRails()
        {
            var saved = new Dictionary<string, float>();
            foreach (string world in new[] { "cart-world", "powered-cart-world" })
            {
                var rolled = new List<float>();
                Play(world, "cart-drive.txt", 820, frame => rolled.Add(Cart(GameManager.Project).Position.Z), project =>
                {
                    // Driven from 2.5 along +z, the way the player faced; the player left it on the way.
                    saved[world] = Cart(project).Position.Z;
                    Assert.InRange(project.MainPlayer.Body.Position.Z, 8f, saved[world]);
                    Assert.Null(project.MainPlayer.ComponentRider.Mount);
                });
                // Left, the cart stands: still for the last second played.
                Assert.InRange(rolled[^1] - rolled[^60], 0f, 0.05f);
            }
            Assert.True(saved["powered-cart-world"] > saved["cart-world"] + 2f);
        }

        static ComponentBody Cart(Project project) => project.Entities.Select(e => e.FindComponent<ComponentCart>()).Single(c => c != null).Body;

        [Fact]
        public void ScriptFeedsTwoSheepWithWheatAndTheyBreedALamb()
        {
            // As the README runs it, with no sheep spawning beside the two.
            XSettings.CreatureSpawnEnable = false;
            try
            {
                Play("sheep-world", "feed-sheep.txt", 1100, frame => { }, project =>
                {
                    List<ComponentBreedBehavior> sheep = project.Entities.Select(e => e.FindComponent<ComponentBreedBehavior>()).Where(b => b != null).ToList();
                    Assert.Equal(3, sheep.Count);
                    Assert.Single(sheep, b => !b.Adult);
                    Assert.Equal(0, project.MainPlayer.ComponentMiner.Inventory.GetItemCount(ItemId.Wheat, 0, false));
                });
            }
            finally
            {
                XSettings.CreatureSpawnEnable = true;
            }
        }
    }
}
