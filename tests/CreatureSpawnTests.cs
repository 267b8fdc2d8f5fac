using System.IO;
using System.Linq;
using Android.App;
using Core;
using Craft;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Creatures spawning in the sample survival world played by spawn.txt, as the README runs it.
    /// </summary>
    [Collection("AndroidHost")]
    public class CreatureSpawnTests
    {
        static ComponentCreature[] PlaySavedWorldsCreatures(params string[] extras)
        {
            // As a launch has it (an earlier test's integration fixtures leave it off).
            XSettings.CreatureSpawnEnable = true;
            WorldInfo world = SurvivalWorldScriptsTests.CopySampleWorld();
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "1400", "--input", Path.Combine(PlayTests.ScriptsDirectory(), "spawn.txt") }.Concat(extras).ToArray()));
                GameManager.LoadProject(world);
                return GameManager.Project.SSCreatureSpawn.Creatures.Where(c => c.EntityId != EntityId.Player).ToArray();
            }
            finally
            {
                XSettings.CreatureSpawnEnable = true;
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptPlaysTheWorldAWhileAndSheepSpawnOnTheGrassNearThePlayerUpToEight()
        {
            ComponentCreature[] creatures = PlaySavedWorldsCreatures();

            // Eleven tries in the 21 s played, all on the flat world's grass: the first eight spawn.
            Assert.Equal(8, creatures.Length);
            Assert.All(creatures, c =>
            {
                Assert.Equal(EntityId.Sheep, c.EntityId);
                Vector3 position = c.Body.Position;
                Assert.InRange(Vector3.Distance(new Vector3(position.X, 65f, position.Z), new Vector3(0.5f, 65f, 0.5f)), 11f, 25f);
                Assert.Equal(65f, position.Y);
            });
        }

        [Fact]
        public void NoCreatureSpawnsWhenTheLaunchTurnsSpawningOff()
        {
            Assert.Empty(PlaySavedWorldsCreatures("--ez", "CreatureSpawnEnable", "false"));
        }
    }
}
