using System;
using System.Linq;
using Core;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using TorvaLin.Craft.Game.GameLogic.Growing.Generators.Tree;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Growing.Generators.Tree;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public partial class EntitiesTests
    {
        private static Block s_madeDirt;

        /// <summary>
        /// The blocks are made once: made again while another test's world runs, they would be
        /// seen half made. They are made again only where another test (a new loading screen) put
        /// new, not yet initialized blocks in their place.
        /// </summary>
        private static void InitializeBlocksOnce()
        {
            if (s_madeDirt != null && BlocksManager.Blocks[(int)ItemId.Dirt] == s_madeDirt)
            {
                return;
            }
            foreach (var load in BlocksManager.Initialize())
            {
                load();
            }
            s_madeDirt = BlocksManager.Blocks[(int)ItemId.Dirt];
        }

        /// <summary>
        /// The world of the component tests, made once the blocks are.
        /// </summary>
        internal static Project NewWorld(int blockUnderFeet, out Entity entity, string entityTemplate)
        {
            InitializeBlocksOnce();
            return ComponentsTests.NewWorld(blockUnderFeet, out entity, entityTemplate);
        }

        /// <summary>
        /// One frame of the world's subsystems, time first, as the game runs them.
        /// </summary>
        private static void FrameSubsystems(Project project, float dt)
        {
            foreach (IUpdateable updateable in project.Subsystems.OfType<IUpdateable>().OrderBy(u => u.UpdateOrder))
            {
                updateable.Update(dt);
            }
        }

        [Fact]
        public void DayTurnsToNightAndBackOverTheFramesOfAChangingDay()
        {
            Project project = NewWorld((int)ItemId.Stone, out _, "Player");
            var timeOfDay = project.FindSubsystem<SubsystemTimeOfDay>(true);
            var sky = project.FindSubsystem<SubsystemSky>(true);
            Assert.True(sky.IsDayTime);
            float morningLight = sky.SkyLightIntensity;

            float start = timeOfDay.TimeOfDay;
            for (int i = 0; i < 600; i++)
            {
                FrameSubsystems(project, 1f);
            }
            Assert.Equal(MathUtils.Remainder(start + 0.5f, 1f), timeOfDay.TimeOfDay, 3);
            Assert.False(sky.IsDayTime);
            Assert.True(sky.SkyLightIntensity < morningLight);

            project.FindSubsystem<SubsystemGameInfo>().WorldSettings.TimeOfDayMode = TimeOfDayMode.Day;
            Assert.Equal(0.5f, timeOfDay.TimeOfDay);
            Assert.Equal(1f, sky.SkyLightIntensity);
        }
        /// <summary>
        /// A terrain of 3 x 3 chunks, grass at height 10 over dirt, a sapling of the kind at (24, 11, 24).
        /// </summary>
        private static SubsystemTerrain SaplingOnGrass(int kind)
        {
            InitializeBlocksOnce();
            var terrain = new SubsystemTerrain();
            for (int x = 0; x < 3; x++)
            {
                for (int z = 0; z < 3; z++)
                {
                    terrain.LoadChunk(x, z);
                }
            }
            for (int x = 0; x < 48; x++)
            {
                for (int z = 0; z < 48; z++)
                {
                    terrain.ChangeCell(x, 9, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                    terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Grass_Block));
                }
            }
            terrain.ChangeCell(24, 11, 24, Terrain.MakeBlockValue((int)ItemId.Sapling, 0, kind));
            return terrain;
        }

        [Theory]
        [InlineData(typeof(StandardTreeGenerator), 0)]
        [InlineData(typeof(NormalSpruceTreeGenerator), 1)]
        [InlineData(typeof(BirchTreeGenerator), 2)]
        [InlineData(typeof(JungleTreeGenerator), 3)]
        [InlineData(typeof(SmallJungleTreeGenerator), 3)]
        [InlineData(typeof(SavannaTreeGenerator), 4)]
        [InlineData(typeof(DarkOakTreeGenerator), 5)]
        public void SaplingGrowsIntoATreeOfItsKindOfWood(Type generatorType, int kind)
        {
            SubsystemTerrain terrain = SaplingOnGrass(kind);
            var generator = (TreeGenerator)Activator.CreateInstance(generatorType, terrain);

            // No room for the trunk: nothing grows.
            terrain.ChangeCell(24, 12, 24, Terrain.MakeBlockValue((int)ItemId.Dirt));
            Assert.False(generator.GrowTree(24, 11, 24));
            Assert.Equal((int)ItemId.Sapling, terrain.Terrain.GetCellContents(24, 11, 24));

            terrain.ChangeCell(24, 12, 24, 0);
            Assert.True(generator.GrowTree(24, 11, 24));
            int trunk = terrain.Terrain.GetCellValue(24, 11, 24);
            Assert.Equal(((int)ItemId.Wood, kind), (Terrain.ExtractContents(trunk), Terrain.ExtractData(trunk)));
            int leaves = 0;
            for (int x = 0; x < 48; x++)
            {
                for (int y = 12; y < 40; y++)
                {
                    for (int z = 0; z < 48; z++)
                    {
                        int value = terrain.Terrain.GetCellValue(x, y, z);
                        if (Terrain.ExtractContents(value) == (int)ItemId.Leaves)
                        {
                            Assert.Equal(kind, Terrain.ExtractData(value));
                            leaves++;
                        }
                    }
                }
            }
            Assert.True(leaves > 10);
        }
        [Fact]
        public void WaterFlowsFromItsSourceIntoAHoleAndDriesUpWhenTheSourceIsGone()
        {
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            SubsystemTerrain terrain = project.SSTerrain;
            // The world does not evolve: where it is cold the water would freeze.
            project.SSGameInfo.WorldSettings.EvolutionEnable = false;
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                }
            }
            terrain.ChangeCell(8, 10, 12, 0);
            terrain.ChangeCell(8, 9, 12, Terrain.MakeBlockValue((int)ItemId.Dirt));
            terrain.ChangeCell(8, 11, 8, Terrain.MakeBlockValue((int)ItemId.Flowing_Water));
            int Level(int x, int y, int z)
            {
                int value = terrain.Terrain.GetCellValue(x, y, z);
                return Terrain.ExtractContents(value) == (int)ItemId.Flowing_Water ? FluidBlock.GetLevel(Terrain.ExtractData(value)) : -1;
            }

            // The water spreads once every 4 s of game time.
            FrameSubsystems(project, 3.9f);
            Assert.Equal(-1, Level(9, 11, 8));
            FrameSubsystems(project, 0.2f);
            Assert.Equal(1, Level(9, 11, 8));
            for (int i = 0; i < 40; i++)
            {
                FrameSubsystems(project, 1f);
            }
            Assert.Equal((0, 7, -1, 4, 1), (Level(8, 11, 8), Level(15, 11, 8), Level(8, 11, 0), Level(8, 11, 12), Level(8, 10, 12)));
            Assert.Equal(-1, Level(8, 12, 8));

            terrain.ChangeCell(8, 11, 8, 0);
            for (int i = 0; i < 120; i++)
            {
                FrameSubsystems(project, 1f);
            }
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    Assert.Equal((-1, -1), (Level(x, 11, z), Level(x, 10, z)));
                }
            }
        }
        /// <summary>
        /// A player of the Player template with a hand of one slot, its first inventory (before the hotbar).
        /// </summary>
        internal static Entity AddPlayerWithHand(Project project, Vector3 position, out SlotsInventory hand)
        {
            var values = new ValuesDictionary();
            var handValues = new ValuesDictionary();
            handValues.SetValue("Class", "Tests.SlotsInventory, Tests");
            handValues.SetValue("SlotsCount", 1);
            values.SetValue("Hand", handValues);
            values.PopulateFromDatabaseObject(DatabaseManager.GameDatabase.Database.FindDatabaseObject("Player", DatabaseManager.GameDatabase.EntityTemplateType, true));
            Entity player = project.CreateEntity(values);
            player.FindComponent<ComponentBody>(true).Position = position;
            project.AddEntity(player);
            hand = player.FindComponent<SlotsInventory>(true);
            return player;
        }

        [Fact]
        public void SheepFollowsAPlayerHoldingWheatUntilItIsPutAway()
        {
            Project project = NewWorld((int)ItemId.Dirt, out Entity sheep, "Sheep");
            for (int x = 0; x < 16; x++)
            {
                project.SSTerrain.ChangeCell(x, 10, 2, Terrain.MakeBlockValue((int)ItemId.Dirt));
            }
            Entity player = DatabaseManager.CreateEntity(project, "Player", true);
            player.FindComponent<ComponentBody>(true).Position = new Vector3(11.5f, 11f, 2.5f);
            project.AddEntity(player);
            var hotbar = player.FindComponent<ComponentHotbarInventory>(true);
            var follow = sheep.FindComponent<ComponentFollowItemBehavior>(true);
            ComponentBody body = sheep.FindComponent<ComponentBody>(true);

            // The hotbar is the hand: its first slot gets the seeds, its second the wheat.
            player.FindComponent<ComponentInventory>(true).AddItem(ItemSet.GetItemClone(ItemId.Seeds, 0, 1));
            player.FindComponent<ComponentInventory>(true).AddItem(ItemSet.GetItemClone(ItemId.Wheat, 0, 1));
            for (int i = 0; i < 60; i++)
            {
                ComponentsTests.Frame(project, sheep);
            }
            Assert.Null(follow.Target);

            hotbar.ActiveSlotIndex = 1;
            for (int i = 0; i < 400 && body.Position.X < 7f; i++)
            {
                ComponentsTests.Frame(project, sheep);
            }
            Assert.Same(player.FindComponent<ComponentPlayer>(), follow.Target);
            Assert.True(follow.IsActive);
            Assert.InRange(body.Position.X, 7f, 8.5f);

            // An empty slot chosen puts the wheat away.
            hotbar.ActiveSlotIndex = 2;
            ComponentsTests.Frame(project, sheep);
            Assert.Null(follow.Target);
            Assert.Equal(0f, follow.ImportanceLevel);
        }
    }
}
