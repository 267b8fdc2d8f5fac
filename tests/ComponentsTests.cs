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

    [Collection("AndroidHost")]
    public class ComponentsTests
    {
        internal static Project NewWorld(int blockUnderFeet, out Entity entity, string entityTemplate)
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
        internal static void Frame(Project project, Entity entity, float dt = 0.05f)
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
            // Fed well enough not to starve, not so well that it heals.
            player.FindComponent<ComponentVitalStats>(true).Food = 0.5f;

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
        public void AbsorptionPointsAreLostBeforeHealth()
        {
            NewWorld((int)ItemId.Stone, out Entity player, "Player");
            var health = player.FindComponent<ComponentHealth>(true);
            health.Absorption = 4f;

            Assert.True(health.Injure(3f, null, DamageType.Player));
            Assert.Equal((1f, 1f), (health.Absorption, health.Health));
            Assert.True(health.Injure(3f, null, DamageType.Player));
            Assert.Equal((0f, 1f - 2f / 20f), (health.Absorption, health.Health));
        }

        [Fact]
        public void KilledCreatureLeavesTheWorldButADeadPlayerStays()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity sheep, "Sheep");
            Entity player = DatabaseManager.CreateEntity(project, "Player", true);
            project.AddEntity(player);
            sheep.FindComponent<ComponentHealth>().Injure(int.MaxValue, null, DamageType.None);
            player.FindComponent<ComponentHealth>().Injure(int.MaxValue, null, DamageType.None);

            Frame(project, sheep);
            Frame(project, player);
            Assert.False(sheep.IsAddedToProject);
            Assert.DoesNotContain(sheep.FindComponent<ComponentCreature>(), project.FindSubsystem<SubsystemCreatureSpawn>(true).Creatures);
            Assert.True(player.IsAddedToProject);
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
        public void SavedPlayerDataJoinsThePlayerAndNewPlayersSpawnAtTheWorldSpawn()
        {
            DatabaseManager.Initialize();
            GameDatabase database = DatabaseManager.GameDatabase;
            var project = new Project(database, new ProjectData(database, XElement.Parse(@"
<Project Name='GameProject'>
  <Subsystems>
    <Values Name='Players'>
      <Value Name='GlobalSpawnPosition' Type='Core.Vector3' Value='8,70,8' />
      <Values Name='Players'><Values Name='1'>
        <Value Name='SpawnPosition' Type='Core.Vector3' Value='1,65,2' />
        <Value Name='DimensionType' Type='WELDAZO.CraftLib.Network.DimensionType' Value='Nether' />
      </Values></Values>
    </Values>
  </Subsystems>
  <Entities><Entity Id='1' Name='Player' /></Entities>
</Project>"), null, true));
            SubsystemPlayers players = project.SSPlayers;
            Assert.True(players.PlayersData[0].IsReadyForPlaying);
            Assert.Same(project.MainPlayer.PlayerData, players.PlayersData[0]);
            Assert.Equal(WELDAZO.CraftLib.Network.DimensionType.Nether, project.MainPlayer.PlayerData.DimensionType);

            project.AddEntity(DatabaseManager.CreateEntity(project, "Player", true));
            Assert.Equal(new Vector3(8f, 70f, 8f), players.PlayersData[1].SpawnPosition);

            ValuesDictionary saved = project.Save().ValuesDictionary.GetValue<ValuesDictionary>("Players").GetValue<ValuesDictionary>("Players");
            Assert.Equal(new Vector3(1f, 65f, 2f), saved.GetValue<ValuesDictionary>("1").GetValue<Vector3>("SpawnPosition"));
            Assert.Equal(new Vector3(8f, 70f, 8f), saved.GetValue<ValuesDictionary>("2").GetValue<Vector3>("SpawnPosition"));
        }

        [Fact]
        public void BodiesAroundAPointAreFoundOnTheGroundPlaneOnlyWhileInTheWorld()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity sheep, "Sheep");
            Entity player = DatabaseManager.CreateEntity(project, "Player", true);
            player.FindComponent<ComponentBody>(true).Position = new Vector3(2.5f, 40f, 5.4f);
            project.AddEntity(player);
            var bodies = project.FindSubsystem<SubsystemBodies>(true);

            var found = new DynamicArray<ComponentBody>();
            bodies.FindBodiesAroundPoint(new Vector2(2.5f, 2.5f), 3f, found);
            Assert.Equal(new[] { sheep.FindComponent<ComponentBody>(), player.FindComponent<ComponentBody>() }, found);

            project.RemoveEntity(sheep, true);
            found.Clear();
            bodies.FindBodiesAroundPoint(new Vector2(2.5f, 2.5f), 2.8f, found);
            Assert.Empty(found);
        }

        [Fact]
        public void PlayerCamerasFollowItsEyesByGameModeAndTheFixedOneStays()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity entity, "Player");
            var player = entity.FindComponent<ComponentPlayer>(true);
            player.View.UpdateActiveCamera(CameraGameMode.FirstPerson);
            Frame(project, entity);
            Vector3 eye = new Vector3(2.5f, 11f + 1.8f * 0.9f, 2.5f);
            Assert.Equal(eye, player.View.ActiveCamera.ViewPosition);
            Assert.Equal(Vector3.Forward, player.View.ActiveCamera.ViewDirection);

            player.View.UpdateActiveCamera(CameraGameMode.ThirdPerson);
            Frame(project, entity);
            Assert.Equal(eye - Vector3.Forward * 3f, player.View.ActiveCamera.ViewPosition);

            player.View.UpdateActiveCamera(CameraGameMode.FixedCamera);
            player.Body.Position += new Vector3(5f, 0f, 0f);
            Frame(project, entity);
            Assert.IsType<FixedCamera>(player.View.ActiveCamera);
            Assert.False(player.View.ActiveCamera.IsEntityControlEnabled);
            Assert.Equal(eye - Vector3.Forward * 3f, player.View.ActiveCamera.ViewPosition);
        }

        [Fact]
        public void GameInfoReadsTheWorldAsCreatedAndSavesTheTimeItRan()
        {
            DatabaseManager.Initialize();
            GameDatabase database = DatabaseManager.GameDatabase;
            var settings = new WorldSettings();
            settings.BlocksTextureName = "Pixel";
            var gameInfoValues = new ValuesDictionary();
            settings.Save(gameInfoValues);
            gameInfoValues.SetValue("WorldDirectoryName", "data:/Worlds/World7");
            var valuesNode = new XElement("Values", new XAttribute("Name", "GameInfo"));
            gameInfoValues.Save(valuesNode);
            var project = new Project(database, new ProjectData(database, new XElement("Project", new XAttribute("Name", "GameProject"), new XElement("Subsystems", valuesNode)), null, true));

            SubsystemGameInfo gameInfo = project.SSGameInfo;
            Assert.Equal("Pixel", gameInfo.WorldSettings.BlocksTextureName);
            Assert.Equal("data:/Worlds/World7", gameInfo.DirectoryName);
            gameInfo.Update(1.5f);
            gameInfo.Update(0.5f);
            ValuesDictionary saved = project.Save().ValuesDictionary.GetValue<ValuesDictionary>("GameInfo");
            Assert.Equal(2.0, saved.GetValue<double>("TotalElapsedGameTime"));
            Assert.Equal("Pixel", saved.GetValue<string>("BlockTextureName"));
        }

        [Fact]
        public void CreatureWalksToItsDestinationAndIsStuckAtAWall()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity sheep, "Sheep");
            SubsystemTerrain terrain = project.SSTerrain;
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Stone));
                }
                terrain.ChangeCell(x, 11, 12, Terrain.MakeBlockValue((int)ItemId.Stone));
            }
            var pathfinding = sheep.FindComponent<ComponentPathfinding>(true);
            var body = sheep.FindComponent<ComponentBody>(true);

            pathfinding.SetDestination(new Vector3(6.5f, 11f, 2.5f), 1f, 0.25f, 0, false, false, false, null);
            for (int i = 0; i < 200 && pathfinding.Destination.HasValue; i++)
            {
                Frame(project, sheep);
            }
            Assert.Null(pathfinding.Destination);
            Assert.True(Vector3.Distance(body.Position, new Vector3(6.5f, 11f, 2.5f)) < 0.6f);

            pathfinding.SetDestination(new Vector3(6.5f, 11f, 14.5f), 1f, 0.25f, 0, false, false, false, null);
            for (int i = 0; i < 400 && !pathfinding.IsStuck; i++)
            {
                Frame(project, sheep);
            }
            Assert.True(pathfinding.IsStuck);
            Assert.True(body.Position.Z < 12f - 0.45f + 0.01f);
        }

        [Fact]
        public void LeashedCreatureIsPulledToWithinHalfTheLeadOfAFixedKnot()
        {
            Project project = NewWorld((int)ItemId.Stone, out Entity sheep, "Sheep");
            for (int x = 0; x < 16; x++)
            {
                project.SSTerrain.ChangeCell(x, 10, 2, Terrain.MakeBlockValue((int)ItemId.Stone));
            }
            var creature = sheep.FindComponent<ComponentCreature>(true);
            var followLead = sheep.FindComponent<ComponentFollowLeadBehavior>(true);
            creature.LeadKnot = new LeadKnot { Pos = new Vector3(10.5f, 11f, 2.5f) };

            Frame(project, sheep);
            Frame(project, sheep);
            Assert.True(followLead.IsActive);
            for (int i = 0; i < 300 && followLead.ImportanceLevel > 0f; i++)
            {
                Frame(project, sheep);
            }
            float distance = Vector3.Distance(creature.Body.Position, creature.LeadKnot.Pos);
            Assert.InRange(distance, 1.5f, 2.5f);
            Assert.Equal(creature.LeadKnot.Pos, creature.ComponentCreatureModel.LookAtOrder);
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
