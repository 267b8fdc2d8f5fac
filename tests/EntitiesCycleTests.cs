using System;
using System.Linq;
using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Portals;
using XCraft.Craft.Items;
using Xunit;
using ItemId = WELDAZO.CraftLib.ItemId;
using Vector3i = WELDAZO.CraftLib.Vector3i;

namespace Tests
{
    /// <summary>
    /// The entity tests that wait with their files on the cycle (see Tests.csproj).
    /// </summary>
    public partial class EntitiesTests
    {
        // A frame 4 wide and 5 high across X, its opening from (5, 11, 8).
        private static void ObsidianFrame(SubsystemTerrain terrain)
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i == 0 || i == 3 || j == 0 || j == 4)
                    {
                        terrain.ChangeCell(4 + i, 10 + j, 8, Terrain.MakeBlockValue((int)ItemId.Obsidian));
                    }
                }
            }
        }

        [Fact]
        public void FireLitInAnObsidianFrameOpensAPortalThatItsPartnerFinds()
        {
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            SubsystemTerrain terrain = project.SSTerrain;
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                }
            }
            ObsidianFrame(terrain);
            PortalManager portals = project.FindSubsystem<SubsystemObsidianBlockBehavior>(true).PortalManager;

            terrain.ChangeCell(5, 11, 8, Terrain.MakeBlockValue((int)ItemId.Fire));
            for (int i = 5; i <= 6; i++)
            {
                for (int y = 11; y <= 13; y++)
                {
                    Assert.Equal((int)ItemId.Portal, terrain.Terrain.GetCellContents(i, y, 8));
                }
            }
            PortalData portal = Assert.Single(portals.WorldSettings.WorldData.Portals);
            Assert.Equal((new Vector3i(5, 11, 8), DimensionType.Upper, true), (portal.Position, portal.DimensionType, portal.IsDirectionX));

            // From the Nether, a place within 128 blocks (times 8) of it finds it; one further does not.
            Assert.Equal(portal.Position, portals.Find(PortalManager.TranslateCoordinates(new Vector3i(1, 11, 1), DimensionType.Nether).Position, DimensionType.Upper).PortalData.Position);
            Assert.False(portals.Find(PortalManager.TranslateCoordinates(new Vector3i(40, 11, 1), DimensionType.Nether).Position, DimensionType.Upper).PortalIsFound);

            // Its partner is made where it leads, on free ground, and then found from it.
            PortalResult created = default;
            portals.PortalCreated += result => created = result;
            Vector3i target = PortalManager.TranslateCoordinates(portal.Position, DimensionType.Upper).Position;
            portals.CreatePortal(target, ref portal);
            Assert.Equal((new Vector3i(1, 12, 1), DimensionType.Nether), (created.PortalData.Position, created.PortalData.DimensionType));
            Assert.Equal((int)ItemId.Obsidian, terrain.Terrain.GetCellContents(0, 11, 1));
            Assert.Equal((int)ItemId.Portal, terrain.Terrain.GetCellContents(2, 14, 1));
            portals.AddPortal(created.PortalData);
            Assert.Equal(created.PortalData.Position, portals.Find(target, DimensionType.Nether).PortalData.Position);

            // A frame block broken closes the portal.
            terrain.ChangeCell(4, 12, 8, 0);
            Assert.Equal(0, terrain.Terrain.GetCellContents(5, 12, 8));
            Assert.False(portals.Find(portal.Position, DimensionType.Upper).PortalIsFound);
        }

        [Fact]
        public void PortalComeBackToOpensInItsOwnFrameNotWhereItsPartnerWasBuilt()
        {
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            SubsystemTerrain terrain = project.SSTerrain;
            PortalManager portals = project.FindSubsystem<SubsystemObsidianBlockBehavior>(true).PortalManager;
            ObsidianFrame(terrain);
            terrain.ChangeCell(5, 11, 8, Terrain.MakeBlockValue((int)ItemId.Fire));
            PortalData portal = Assert.Single(portals.WorldSettings.WorldData.Portals);

            // Its partner is built in the Nether; back in the upper world (its frame standing there
            // again, the test world being unsaved) the portal is opened in its own frame.
            terrain.ChangeDimension(DimensionType.Nether);
            terrain.LoadChunk(0, 0);
            PortalData fromData = portal;
            portals.CreatePortal(PortalManager.TranslateCoordinates(portal.Position, DimensionType.Upper).Position, ref fromData);
            Assert.Equal((int)ItemId.Portal, terrain.Terrain.GetCellContents(2, 14, 1));
            terrain.ChangeDimension(DimensionType.Upper);
            terrain.LoadChunk(0, 0);
            ObsidianFrame(terrain);
            portals.EnablePortal(portal);
            Assert.Equal(((int)ItemId.Portal, 0), (terrain.Terrain.GetCellContents(5, 11, 8), terrain.Terrain.GetCellContents(2, 14, 1)));
        }
        /// <summary>
        /// The game's player (from the Player template) in a world with a floor of dirt at height 10.
        /// </summary>
        private static Project PlayerOnAFloor(out ComponentPlayer player)
        {
            Project project = NewWorld((int)ItemId.Dirt, out Entity entity, "Player");
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    project.SSTerrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                }
            }
            project.SSTerrain.Terrain.GetChunkAtCell(0, 0).State = TerrainChunkState.Valid;
            player = entity.FindComponent<ComponentPlayer>(true);
            return project;
        }

        [Fact]
        public void EatingBreadFromTheHotbarRestoresHungerAndUsesTheBread()
        {
            Project project = PlayerOnAFloor(out ComponentPlayer player);
            ComponentInventory inventory = player.ComponentMiner.Inventory;
            inventory.AddItem(ItemSet.GetItemClone(ItemId.Bread, 0, 3));
            Assert.Equal(ItemId.Bread, player.ComponentMiner.ActiveItemInHand.ItemId);
            ComponentVitalStats stats = player.ComponentVitalStats;
            stats.Food = 0.5f;

            // Eating takes 2 s of game time.
            for (int i = 0; i < 45; i++)
            {
                ComponentsTests.Frame(project, player.Entity);
                stats.PlayEating();
            }
            Assert.Equal(0.5f + ItemSet.GetItem(ItemId.Bread, 0).ItemProperties.Food.FoodPoints / 20f, stats.Food, 3);
            Assert.Equal(2, inventory.GetItemCount(ItemId.Bread, 0, true));

            // Hunger comes back: 0.05 every 120 s of game time.
            float food = stats.Food;
            for (int i = 0; i < 121; i++)
            {
                ComponentsTests.Frame(project, player.Entity, 1f);
            }
            Assert.Equal(food - 0.05f, stats.Food, 3);
        }

        /// <summary>
        /// Plays a new world of the game, loaded as the game loads it, then deletes it.
        /// </summary>
        internal static void InPlayedWorld(string name, Action<Project> play)
        {
            WorldInfo world = PlayTests.NewWorld(name);
            try
            {
                GameManager.LoadProject(world);
                play(GameManager.Project);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        /// <summary>
        /// One frame of the world being played, as the game screen runs it.
        /// </summary>
        private static void GameFrame(Project project, float dt)
        {
            foreach (IUpdateable updateable in project.Subsystems.OfType<IUpdateable>().Concat(project.Entities.SelectMany(e => e.FindComponents<IUpdateable>())).OrderBy(u => u.UpdateOrder).ToList())
            {
                updateable.Update(dt);
            }
        }

        [Fact]
        public void PickableNearThePlayerFliesToItAndIsCollectedIntoTheInventory()
        {
            InPlayedWorld("EntitiesPickables", project =>
            {
                ComponentPlayer player = project.MainPlayer;
                GameFrame(project, 0.05f);
                Pickable apple = project.SSPickables.AddPickable(ItemSet.GetItemClone(ItemId.Apple, 0, 2), 2, player.Body.Position + new Vector3(1.3f, 0.2f, 0f), Vector3.Zero);
                Pickable far = project.SSPickables.AddPickable(ItemSet.GetItemClone(ItemId.Apple, 0, 1), 1, player.Body.Position + new Vector3(6f, 0.2f, 0f), Vector3.Zero);

                for (int i = 0; i < 60 && !apple.ToRemove; i++)
                {
                    GameFrame(project, 0.05f);
                }
                Assert.True(apple.ToRemove);
                Assert.Equal(2, player.ComponentMiner.Inventory.GetItemCount(ItemId.Apple, 0, true));
                Assert.Equal(ItemId.Apple, player.ComponentMiner.ActiveItemInHand.ItemId);
                Assert.False(far.ToRemove);
            });
        }
        [Fact]
        public void FishBitesTheBobberInWaterAndIsReeledInToThePlayer()
        {
            InPlayedWorld("EntitiesFishing", project =>
            {
                // The world does not evolve: where it is cold the pool would freeze.
                project.SSGameInfo.WorldSettings.EvolutionEnable = false;
                SubsystemTerrain terrain = project.SSTerrain;
                // A pool all around a pillar the player stands on, high in the air.
                for (int x = -24; x < 24; x++)
                {
                    for (int z = -24; z < 24; z++)
                    {
                        terrain.LoadChunk(x >> 4, z >> 4);
                        terrain.ChangeCell(x, 100, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                        terrain.ChangeCell(x, 101, z, Terrain.MakeBlockValue(x == 0 && z == 0 ? (int)ItemId.Dirt : (int)ItemId.Flowing_Water));
                    }
                }
                ComponentPlayer player = project.MainPlayer;
                player.Body.Position = new Vector3(0.5f, 102f, 0.5f);
                player.ComponentMiner.Inventory.AddItem(ItemSet.GetItemClone(ItemId.Fishing_Rod, 0, 1));
                var fishing = player.Entity.FindComponent<ComponentFishing>(true);
                GameFrame(project, 0.05f);

                int caught = 0;
                for (int cast = 0; cast < 10 && caught == 0; cast++)
                {
                    fishing.UseFishingRod();
                    for (int i = 0; i < 30 * 20 && fishing.BobberPosition == 0f; i++)
                    {
                        GameFrame(project, 0.05f);
                    }
                    Assert.Equal(BobberLocation.WaterEmpty, fishing.BobberLocation);
                    Assert.True(fishing.BobberPosition < 0f);
                    Pickable bobber = fishing.GetBobberInstance();
                    fishing.UseFishingRod(true);
                    Assert.True(bobber.ToRemove);
                    for (int i = 0; i < 100 && caught == 0; i++)
                    {
                        GameFrame(project, 0.05f);
                        caught = player.ComponentMiner.Inventory.GetItemCount(ItemId.Raw_Fish, 0, false);
                    }
                }
                Assert.True(caught > 0);
            });
        }

        [Fact]
        public void BobberCastAtASheepJustAheadHooksIt()
        {
            InPlayedWorld("EntitiesBobberSheep", project =>
            {
                ComponentPlayer player = project.MainPlayer;
                player.ComponentMiner.Inventory.AddItem(ItemSet.GetItemClone(ItemId.Fishing_Rod, 0, 1));
                var fishing = player.Entity.FindComponent<ComponentFishing>(true);
                GameFrame(project, 0.05f);

                // The sheep stands in the bobber's way, half a block from where it is thrown.
                Entity sheep = DatabaseManager.CreateEntity(project, "Sheep", true);
                sheep.FindComponent<ComponentBody>(true).Position = player.Body.Position + new Vector3(0f, 1f, 0f) + player.View.ActiveCamera.ViewDirection * 0.5f;
                project.AddEntity(sheep);
                fishing.UseFishingRod();
                GameFrame(project, 0.05f);
                Assert.Equal(BobberLocation.Entity, fishing.BobberLocation);
                Assert.Same(sheep.FindComponent<ComponentCreature>(), fishing.СaughtCreature);
            });
        }

        [Fact]
        public void AFishedUpEnchantedBookCarriesThreeDifferentEnchantments()
        {
            InPlayedWorld("EntitiesFishingTreasure", project =>
            {
                Item book = null;
                for (int seed = 0; seed < 5000 && book?.ItemId != ItemId.Enchanted_Book; seed++)
                {
                    XCraft.Craft.Helpers.RandomManager.SetSeed(seed);
                    book = DropSet.GetInstance.GetFishingLoot(project.MainPlayer, out _);
                }
                var enchantments = book.ItemProperties.Enchantment.Enchantments;
                Assert.Equal(3, enchantments.Select(e => e.EnchantmentType).Distinct().Count());
                Assert.All(enchantments, e => Assert.InRange(e.Level, 1, 3));
            });
        }
        [Fact]
        public void PrecipitationComesAndGoesWithTheWeatherAndFallsAsSnowWhereItIsCold()
        {
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            var weather = project.FindSubsystem<SubsystemWeather>(true);
            // The world does not evolve: the snow would settle on the ground.
            project.SSGameInfo.WorldSettings.EvolutionEnable = false;
            TerrainChunk chunk = project.SSTerrain.Terrain.GetChunkAtCell(0, 0);
            chunk.SetShaftValueFast(2, 2, Terrain.MakeShaftValue(10, 0, 0));
            chunk.SetShaftValueFast(3, 2, Terrain.MakeShaftValue(10, 40, 0));

            // Clear at first; a period of precipitation starts within 1600 s and lasts at most 200 s.
            FrameSubsystems(project, 1f);
            Assert.Equal(0f, weather.GlobalPrecipitationIntensity);
            int frames = 0;
            while (weather.GlobalPrecipitationIntensity < 1f && frames++ < 1700)
            {
                FrameSubsystems(project, 1f);
            }
            Assert.Equal(1f, weather.GlobalPrecipitationIntensity);
            Assert.Equal((PrecipitationType.Snow, 1f, 11f), (weather.GetPrecipitationShaftInfo(2, 2).Type, weather.GetPrecipitationShaftInfo(2, 2).Intensity, weather.GetPrecipitationShaftInfo(2, 2).YLimit));
            Assert.Equal(PrecipitationType.Rain, weather.GetPrecipitationShaftInfo(3, 2).Type);
            Assert.True(weather.IsRainInPoint(new WELDAZO.CraftLib.Vector2i(3, 2)));
            while (weather.GlobalPrecipitationIntensity > 0f && frames++ < 1950)
            {
                FrameSubsystems(project, 1f);
            }
            Assert.Equal(0f, weather.GlobalPrecipitationIntensity);
            Assert.False(weather.IsRainInPoint(new WELDAZO.CraftLib.Vector2i(3, 2)));

            // Weather asked for rains everywhere until it is asked for again.
            weather.SetWeather(PrecipitationType.Rain);
            Assert.Equal((PrecipitationType.Rain, 0.75f), (weather.GetPrecipitationShaftInfo(2, 2).Type, weather.GetPrecipitationShaftInfo(2, 2).Intensity));
            weather.SetWeather(PrecipitationType.Rain);
            Assert.Null(weather.CurrentCustomWeather);
            Assert.Equal(0f, weather.GetPrecipitationShaftInfo(2, 2).Intensity);
        }
        [Fact]
        public void TwoSheepInLoveMeetAndTheFemaleBearsALambThatGrowsUp()
        {
            InPlayedWorld("EntitiesBreeding", project =>
            {
                // No other sheep spawns while the two breed.
                project.SSGameInfo.WorldSettings.CreatureSpawnEnable = false;
                for (int x = -8; x < 8; x++)
                {
                    for (int z = -8; z < 8; z++)
                    {
                        project.SSTerrain.LoadChunk(x >> 4, z >> 4);
                        project.SSTerrain.ChangeCell(x, 100, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                    }
                }
                project.MainPlayer.Body.Position = new Vector3(0.5f, 101f, 4.5f);
                Entity Sheep(float x)
                {
                    Entity sheep = DatabaseManager.CreateEntity(project, "Sheep", true);
                    sheep.FindComponent<ComponentBody>(true).Position = new Vector3(x, 101f, 0.5f);
                    project.AddEntity(sheep);
                    return sheep;
                }
                Entity ewe = Sheep(-2.5f), ram = Sheep(2.5f);
                var eweBreed = ewe.FindComponent<ComponentBreedBehavior>(true);
                var ramBreed = ram.FindComponent<ComponentBreedBehavior>(true);
                GameFrame(project, 0.05f);
                eweBreed.InLove = true;
                ramBreed.InLove = true;

                Entity lamb = null;
                for (int i = 0; i < 20 * 20 && lamb == null; i++)
                {
                    GameFrame(project, 0.05f);
                    lamb = project.Entities.FirstOrDefault(e => e != ewe && e != ram && e.FindComponent<ComponentBreedBehavior>() != null);
                }
                Assert.NotNull(lamb);
                var lambBreed = lamb.FindComponent<ComponentBreedBehavior>(true);
                Assert.False(lambBreed.Adult);
                Assert.Equal(0.5f * ewe.FindComponent<ComponentBody>().BoxSize, lamb.FindComponent<ComponentBody>().BoxSize);
                Assert.Contains(project.SSPickables.Pickables, p => p.ItemId == ItemId.XpOrb);
                Assert.False(eweBreed.InLove || ramBreed.InLove);
                // Parents breed again only after their cooldown.
                eweBreed.InLove = true;
                Assert.False(eweBreed.InLove);

                // Ten feeds grow the lamb up.
                GameFrame(project, 0.05f);
                for (int i = 0; i < 10; i++)
                {
                    lambBreed.Feed();
                }
                Assert.True(lambBreed.Adult);
                Assert.Equal(ewe.FindComponent<ComponentBody>().BoxSize, lamb.FindComponent<ComponentBody>().BoxSize);
            });
        }
    }
}
