using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Core;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    public class CtFixedBehavior : ComponentBehavior
    {
        public float Importance;

        public override float ImportanceLevel => Importance;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Importance = valuesDictionary.GetValue<float>("Importance");
        }
    }

    public class ComponentsTests
    {
        private static Project NewWorld(int blockUnderFeet, out Entity entity, string entityTemplate)
        {
            DatabaseManager.Initialize();
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse("<Project Name='GameProject' />"), null, true));
            var terrain = project.FindSubsystem<SubsystemTerrain>(true);
            terrain.LoadChunk(0, 0);
            terrain.ChangeCell(2, 10, 2, Terrain.MakeBlockValue(blockUnderFeet));
            entity = DatabaseManager.CreateEntity(project, entityTemplate, true);
            entity.FindComponent<ComponentBody>(true).Position = new Vector3(2.5f, 11f, 2.5f);
            project.AddEntity(entity);
            return project;
        }

        /// <summary>
        /// One frame as the game runs it: time first, then the entity's parts by update order.
        /// </summary>
        private static void Frame(Project project, Entity entity, float dt = 0.05f)
        {
            project.FindSubsystem<SubsystemTime>(true).Update(dt);
            foreach (IUpdateable updateable in entity.FindComponents<IUpdateable>().OrderBy(u => u.UpdateOrder))
            {
                updateable.Update(dt);
            }
        }

        [Fact]
        public void PlayerOnCactusLosesOnePointEachHalfSecondUntilDead()
        {
            Project project = NewWorld((int)ItemId.Cactus, out Entity player, "Player");
            ComponentHealth health = player.FindComponent<ComponentPlayer>(true).ComponentHealth;

            for (int i = 0; i < 21; i++)
            {
                Frame(project, player);
            }
            Assert.Equal((int)ItemId.Cactus, Terrain.ExtractContents(player.FindComponent<ComponentBody>().StandingOnValue.Value));
            Assert.Equal(11f, player.FindComponent<ComponentBody>().Position.Y);
            Assert.Equal(1f - 2f / 20f, health.Health, 4);

            for (int i = 0; i < 400 && !health.IsDead(); i++)
            {
                Frame(project, player);
            }
            Assert.True(health.IsDead());
            Assert.Equal(0f, health.Health);
            Assert.False(health.Injure(5f, null, DamageType.None));
        }

        [Fact]
        public void PlayerOnStoneTakesNoDamage()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity player, "Player");
            for (int i = 0; i < 40; i++)
            {
                Frame(project, player);
            }
            Assert.Equal(1f, player.FindComponent<ComponentHealth>().Health);
        }

        [Fact]
        public void SheepGrazesGrassIntoDirtAfterItsEatingTime()
        {
            Project project = NewWorld((int)ItemId.Grass_Block, out Entity sheep, "Sheep");
            var eatGrass = sheep.FindComponent<ComponentEatGrassBehavior>(true);
            int eaten = 0;
            eatGrass.EatHandler += () => eaten++;

            var model = sheep.FindComponent<ComponentCreatureModel>(true);
            for (int i = 0; i < 200000 && model.LookAtOrder == null; i++)
            {
                Frame(project, sheep);
            }
            Assert.True(eatGrass.IsActive);
            Assert.Equal(Vector3.Zero, sheep.FindComponent<ComponentBody>().Velocity);
            Assert.Equal((int)ItemId.Grass_Block, Terrain.ExtractContents(project.FindSubsystem<SubsystemTerrain>().Terrain.GetCellValue(2, 10, 2)));

            Thread.Sleep(3300);
            typeof(Time).GetMethod("BeforeFrame", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Frame(project, sheep);
            Frame(project, sheep);
            Assert.Equal((int)ItemId.Dirt, Terrain.ExtractContents(project.FindSubsystem<SubsystemTerrain>().Terrain.GetCellValue(2, 10, 2)));
            Assert.Equal(1, eaten);
            Assert.False(eatGrass.IsActive);
        }

        [Fact]
        public void MainPlayerIsTheFirstPlayerStillInTheWorld()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity first, "Player");
            Entity second = DatabaseManager.CreateEntity(project, "Player", true);
            project.AddEntity(second);
            project.AddEntity(DatabaseManager.CreateEntity(project, "Sheep", true));
            Assert.Same(first.FindComponent<ComponentPlayer>(), project.MainPlayer);
            Assert.Equal(2, project.SSPlayers.ComponentPlayers.Count);

            project.RemoveEntity(first, true);
            Assert.Same(second.FindComponent<ComponentPlayer>(), project.MainPlayer);
            project.RemoveEntity(second, true);
            Assert.Null(project.MainPlayer);
        }

        [Fact]
        public void SelectorActivatesTheMostImportantBehaviourOnlyWhileAboveZero()
        {
            var database = new GameDatabase(new Database(XElement.Parse(@"
<Database><DatabaseObjects>
  <ProjectTemplate Name='Empty' />
  <EntityTemplate Name='Critter'>
    <ComponentTemplate Name='Selector'><Parameter Name='Class' Type='string' Value='Craft.ComponentBehaviorSelector, 017_Craft' /></ComponentTemplate>
    <ComponentTemplate Name='Wander'><Parameter Name='Class' Type='string' Value='Tests.CtFixedBehavior, Tests' /><Parameter Name='Importance' Type='float' Value='5' /></ComponentTemplate>
    <ComponentTemplate Name='Flee'><Parameter Name='Class' Type='string' Value='Tests.CtFixedBehavior, Tests' /><Parameter Name='Importance' Type='float' Value='10' /></ComponentTemplate>
  </EntityTemplate>
</DatabaseObjects></Database>")));
            var project = new Project(database, new ProjectData(database, XElement.Parse("<Project Name='Empty'><Entities><Entity Id='1' Name='Critter' /></Entities></Project>"), null, true));
            Entity critter = project.Entities.Single();
            CtFixedBehavior[] behaviors = critter.FindComponents<CtFixedBehavior>().ToArray();
            var selector = critter.FindComponent<ComponentBehaviorSelector>(true);

            selector.Update(0.05f);
            Assert.Equal(new[] { false, true }, behaviors.Select(b => b.IsActive));

            behaviors[1].Importance = 0f;
            selector.Update(0.05f);
            Assert.Equal(new[] { true, false }, behaviors.Select(b => b.IsActive));

            behaviors[0].Importance = 0f;
            selector.Update(0.05f);
            Assert.All(behaviors, b => Assert.False(b.IsActive));
        }
    }
}
