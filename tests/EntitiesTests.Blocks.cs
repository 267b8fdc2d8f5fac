using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Items;
using XCraft.Craft.Scripting;
using Xunit;
using ItemId = WELDAZO.CraftLib.ItemId;

namespace Tests
{
    /// <summary>
    /// The block behaviours of the world: chests, beds, buckets, bows, plants and the others.
    /// </summary>
    public partial class EntitiesTests
    {
        [Fact]
        public void ChestsSideBySidePairAndABrokenChestSpillsItsItems()
        {
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            SubsystemTerrain terrain = project.SSTerrain;
            var blockEntities = project.FindSubsystem<SubsystemBlockEntities>(true);
            terrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Chest));
            terrain.ChangeCell(6, 11, 5, Terrain.MakeBlockValue((int)ItemId.Chest));
            var first = blockEntities.GetBlockEntity(5, 11, 5).Entity.FindComponent<ComponentChest>(true);
            var second = blockEntities.GetBlockEntity(6, 11, 5).Entity.FindComponent<ComponentChest>(true);
            Assert.Same(second, first.DupleNeighbor);
            Assert.True(first.IsPrimary && !second.IsPrimary);

            second.AddItem(ItemSet.GetItemClone(ItemId.Apple, 0, 5));
            terrain.ChangeCell(6, 11, 5, 0);
            Assert.Null(blockEntities.GetBlockEntity(6, 11, 5));
            Assert.False(first.IsDuple);
            Pickable apples = Assert.Single(project.SSPickables.Pickables.Where(p => p.ItemId == ItemId.Apple));
            Assert.Equal(5, apples.Count);
        }

        [Theory]
        [InlineData(2, 1, 0)]
        [InlineData(3, 0, 1)]
        public void ChestsFacingTheSameWayPairBesideEachOther(int face, int dx, int dz)
        {
            // Facing south they stand side by side along X (as facing north, in the test above),
            // facing west or east along Z.
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            var blockEntities = project.FindSubsystem<SubsystemBlockEntities>(true);
            project.SSTerrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Chest, 0, face));
            project.SSTerrain.ChangeCell(5 + dx, 11, 5 + dz, Terrain.MakeBlockValue((int)ItemId.Chest, 0, face));
            var first = blockEntities.GetBlockEntity(5, 11, 5).Entity.FindComponent<ComponentChest>(true);
            var second = blockEntities.GetBlockEntity(5 + dx, 11, 5 + dz).Entity.FindComponent<ComponentChest>(true);
            Assert.Same(second, first.DupleNeighbor);
        }

        [Fact]
        public void BucketGathersAWaterSourceAndPoursItOutElsewhere()
        {
            InPlayedWorld("EntitiesBucket", project =>
            {
                SubsystemTerrain terrain = project.SSTerrain;
                for (int x = 0; x < 8; x++)
                {
                    for (int z = 0; z < 8; z++)
                    {
                        terrain.ChangeCell(x, 100, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                    }
                }
                terrain.ChangeCell(5, 101, 2, Terrain.MakeBlockValue((int)ItemId.Flowing_Water));
                ComponentPlayer player = project.MainPlayer;
                player.Body.Position = new Vector3(2.5f, 101f, 2.5f);
                player.ComponentMiner.Inventory.AddItem(ItemSet.GetItemClone(ItemId.Bucket, 0, 1));
                var buckets = project.FindSubsystem<SubsystemBucketBlockBehavior>(true);
                var eye = new Vector3(2.5f, 102.5f, 2.5f);

                Assert.True(buckets.OnUse(eye, new Vector3(5.5f, 101.5f, 2.5f) - eye, player.ComponentMiner));
                Assert.Equal(0, terrain.Terrain.GetCellContents(5, 101, 2));
                Assert.Equal(ItemId.Water_Bucket, player.ComponentMiner.ActiveItemInHand.ItemId);

                // Poured on the floor's face: a source in the cell over it, and the bucket empty again.
                Assert.True(buckets.OnUse(eye, new Vector3(2.5f, 100.9f, 6.5f) - eye, player.ComponentMiner));
                Assert.Equal(Terrain.MakeBlockValue((int)ItemId.Flowing_Water), terrain.Terrain.GetCellValue(2, 101, 6));
                Assert.Equal(ItemId.Bucket, player.ComponentMiner.ActiveItemInHand.ItemId);
            });
        }

        [Fact]
        public void CactusOnSandBreaksBesideASolidBlockAndACarpetWithNothingUnderIt()
        {
            InPlayedWorld("EntitiesCactus", project =>
            {
                SubsystemTerrain terrain = project.SSTerrain;
                terrain.ChangeCell(5, 99, 5, Terrain.MakeBlockValue((int)ItemId.Dirt));
                terrain.ChangeCell(5, 100, 5, Terrain.MakeBlockValue((int)ItemId.Sand));
                terrain.ChangeCell(5, 101, 5, Terrain.MakeBlockValue((int)ItemId.Cactus));
                terrain.ChangeCell(5, 102, 5, Terrain.MakeBlockValue((int)ItemId.Cactus));
                terrain.ChangeCell(6, 103, 5, Terrain.MakeBlockValue((int)ItemId.Dirt));
                Assert.Equal((int)ItemId.Cactus, terrain.Terrain.GetCellContents(5, 102, 5));
                terrain.ChangeCell(6, 102, 5, Terrain.MakeBlockValue((int)ItemId.Dirt));
                Assert.Equal(((int)ItemId.Cactus, 0), (terrain.Terrain.GetCellContents(5, 101, 5), terrain.Terrain.GetCellContents(5, 102, 5)));
                Assert.Contains(project.SSPickables.Pickables, p => p.ItemId == ItemId.Cactus);

                terrain.ChangeCell(8, 100, 8, Terrain.MakeBlockValue((int)ItemId.Dirt));
                terrain.ChangeCell(8, 101, 8, Terrain.MakeBlockValue((int)ItemId.Carpet));
                terrain.ChangeCell(8, 100, 8, 0);
                Assert.Equal(0, terrain.Terrain.GetCellContents(8, 101, 8));
            });
        }

        [Fact]
        public void CakeIsEatenSliceBySliceAndFeedsThePlayer()
        {
            Project project = PlayerOnAFloor(out ComponentPlayer player);
            SubsystemTerrain terrain = project.SSTerrain;
            terrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue(CakeBlock.Index));
            player.ComponentVitalStats.Food = 0.2f;
            var behavior = project.FindSubsystem<SubsystemCommonBlockBehavior>(true);
            var hit = new TerrainRaycastResult { CellFace = new CellFace(5, 11, 5, 4) };

            Assert.True(behavior.OnInteract(hit, player.ComponentMiner));
            Assert.True(player.ComponentVitalStats.Food > 0.2f);
            for (int i = 1; i < 7; i++)
            {
                Assert.Equal(CakeBlock.Index, terrain.Terrain.GetCellContents(5, 11, 5));
                behavior.OnInteract(hit, player.ComponentMiner);
            }
            Assert.Equal(0, terrain.Terrain.GetCellContents(5, 11, 5));
        }

        [Fact]
        public void PlantBehaviourGrowsASaplingIntoItsTreeAndRipensCropsThatBoneMealHurries()
        {
            Project project = NewWorld((int)ItemId.Dirt, out _, "Player");
            SubsystemTerrain terrain = project.SSTerrain;
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Grass_Block));
                }
            }
            var plants = project.FindSubsystem<SubsystemPlantBlockBehavior>(true);
            var replacements = new List<Replacement>();
            XCraft.Craft.Helpers.RandomManager.SetSeed(3);

            // A birch sapling: now and then, as the world evolves, it grows into a birch.
            terrain.ChangeCell(8, 11, 8, Terrain.MakeBlockValue((int)ItemId.Sapling, 0, 2));
            for (int i = 0; i < 50 && terrain.Terrain.GetCellContents(8, 11, 8) == (int)ItemId.Sapling; i++)
            {
                plants.Evolve(terrain.Terrain.GetCellValue(8, 11, 8), 8, 11, 8, replacements);
            }
            Assert.Equal(Terrain.MakeBlockValue((int)ItemId.Wood, 0, 2), Terrain.ReplaceLight(terrain.Terrain.GetCellValue(8, 11, 8), 0));

            // Wheat on farmland ripens a stage at a time, queued; bone meal puts it two to five on.
            terrain.ChangeCell(3, 10, 3, Terrain.MakeBlockValue((int)ItemId.Farmland));
            terrain.ChangeCell(3, 11, 3, Terrain.MakeBlockValue((int)ItemId.Crops));
            for (int i = 0; i < 50 && replacements.Count == 0; i++)
            {
                plants.Evolve(terrain.Terrain.GetCellValue(3, 11, 3), 3, 11, 3, replacements);
            }
            Assert.Equal(1, Terrain.ExtractData(Assert.Single(replacements).NewValue));
            Assert.True(plants.ApplyBoneMeal(new CellFace(3, 11, 3, 4)));
            Assert.InRange(Terrain.ExtractData(terrain.Terrain.GetCellValue(3, 11, 3)), 2, 5);
            Assert.Equal((int)ItemId.Crops, terrain.Terrain.GetCellContents(3, 11, 3));
        }

        // The chunk's cells below height 120.
        private static void FillLowCells(TerrainChunk chunk, int value)
        {
            for (int i = 0; i < 16 * 16 * 120; i++)
            {
                chunk.SetCellValueFast(i & 15, i >> 8, (i >> 4) & 15, value);
            }
        }

        private static int CountLowCells(TerrainChunk chunk, int value)
        {
            int count = 0;
            for (int i = 0; i < 16 * 16 * 120; i++)
            {
                count += chunk.GetCellValueFast(i & 15, i >> 8, (i >> 4) & 15) == value ? 1 : 0;
            }
            return count;
        }

        [Fact]
        public void LeavesFarFromWoodFallAwayAsThePlayedWorldEvolves()
        {
            InPlayedWorld("EntitiesEvolution", project =>
            {
                Vector3 position = project.MainPlayer.Body.Position;
                TerrainChunk chunk = project.SSTerrain.Terrain.GetChunkAtCell(Terrain.ToCell(position.X), Terrain.ToCell(position.Z));
                int leaves = Terrain.MakeBlockValue((int)ItemId.Leaves);
                FillLowCells(chunk, leaves);

                for (int i = 0; i < 100 && CountLowCells(chunk, leaves) == 16 * 16 * 120; i++)
                {
                    GameFrame(project, 0.05f);
                }
                Assert.True(CountLowCells(chunk, leaves) < 16 * 16 * 120);
            });
        }

        [Fact]
        public void BlocksPutWhereLeavesWereWaitingToFallAreKept()
        {
            InPlayedWorld("EntitiesEvolutionKept", project =>
            {
                Vector3 position = project.MainPlayer.Body.Position;
                TerrainChunk chunk = project.SSTerrain.Terrain.GetChunkAtCell(Terrain.ToCell(position.X), Terrain.ToCell(position.Z));
                int leaves = Terrain.MakeBlockValue((int)ItemId.Leaves);
                int stone = Terrain.MakeBlockValue((int)ItemId.Stone);
                FillLowCells(chunk, leaves);
                // The first leaves fall at once; those sampled in the next 2 s wait for the next batch.
                for (int i = 0; i < 100 && CountLowCells(chunk, leaves) == 16 * 16 * 120; i++)
                {
                    GameFrame(project, 0.05f);
                }
                for (int i = 0; i < 30; i++)
                {
                    GameFrame(project, 0.05f);
                }

                // Stone put over the leaves left stays when the batch comes.
                for (int i = 0; i < 16 * 16 * 120; i++)
                {
                    if (chunk.GetCellValueFast(i & 15, i >> 8, (i >> 4) & 15) == leaves)
                    {
                        chunk.SetCellValueFast(i & 15, i >> 8, (i >> 4) & 15, stone);
                    }
                }
                int stones = CountLowCells(chunk, stone);
                for (int i = 0; i < 20; i++)
                {
                    GameFrame(project, 0.05f);
                }
                Assert.Equal(stones, CountLowCells(chunk, stone));
            });
        }

        [Fact]
        public void SandWhoseSupportIsDugAwayFallsAndLandsOnTheGround()
        {
            Project project = PlayerOnAFloor(out _);
            SubsystemTerrain terrain = project.SSTerrain;
            terrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Dirt));
            terrain.ChangeCell(5, 12, 5, Terrain.MakeBlockValue((int)ItemId.Dirt));
            terrain.ChangeCell(5, 13, 5, Terrain.MakeBlockValue((int)ItemId.Sand));
            terrain.ChangeCell(5, 14, 5, Terrain.MakeBlockValue((int)ItemId.Gravel));

            terrain.ChangeCell(5, 12, 5, 0);
            var movingBlocks = project.FindSubsystem<SubsystemMovingBlocks>(true);
            Assert.Equal((2, 0, 0), (movingBlocks.MovingBlockSets.Count, terrain.Terrain.GetCellContents(5, 13, 5), terrain.Terrain.GetCellContents(5, 14, 5)));
            for (int i = 0; i < 40 && movingBlocks.MovingBlockSets.Count > 0; i++)
            {
                FrameSubsystems(project, 0.05f);
            }
            Assert.Empty(movingBlocks.MovingBlockSets);
            Assert.Equal(((int)ItemId.Sand, (int)ItemId.Gravel, 0), (terrain.Terrain.GetCellContents(5, 12, 5), terrain.Terrain.GetCellContents(5, 13, 5), terrain.Terrain.GetCellContents(5, 14, 5)));
        }

        [Fact]
        public void BedPutDownGetsItsHeadAndWhereItWasUsedIsTheSpawnUntilItIsBroken()
        {
            Project project = PlayerOnAFloor(out ComponentPlayer player);
            SubsystemTerrain terrain = project.SSTerrain;
            var bed = (BedBlock)BlocksManager.Blocks[(int)ItemId.Bed];
            terrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Bed, 0, bed.SetRotation(0, 1)));
            int head = terrain.Terrain.GetCellValue(6, 11, 5);
            Assert.Equal(((int)ItemId.Bed, 1), (Terrain.ExtractContents(head), bed.GetType(Terrain.ExtractData(head))));

            // By day the player can't sleep, but the bed becomes the spawn all the same.
            var behavior = project.FindSubsystem<SubsystemBedBlockBehavior>(true);
            Assert.True(behavior.OnInteract(new TerrainRaycastResult { CellFace = new CellFace(6, 11, 5, 4) }, player.ComponentMiner));
            Assert.Equal(new Vector3(6f, 12f, 5.5f), player.PlayerData.SpawnPosition);

            terrain.ChangeCell(5, 11, 5, 0);
            Assert.Equal(0, terrain.Terrain.GetCellContents(6, 11, 5));
            Assert.Equal(project.FindSubsystem<SubsystemPlayers>(true).GlobalSpawnPosition, player.PlayerData.SpawnPosition);
        }

        [Fact]
        public void SignUsedOpensItsWindowAndWhatIsWrittenThereStaysOnTheSignAndWithTheWorld()
        {
            Project project = PlayerOnAFloor(out ComponentPlayer player);
            SubsystemTerrain terrain = project.SSTerrain;
            int sign = Terrain.MakeBlockValue((int)ItemId.Standing_Sign);
            terrain.ChangeCell(5, 11, 5, sign);
            var signs = project.FindSubsystem<SubsystemSignBlockBehavior>(true);
            var hit = new TerrainRaycastResult { CellFace = new CellFace(5, 11, 5, 4), Value = sign };

            Assert.True(signs.OnInteract(hit, player.ComponentMiner));
            var window = Assert.IsType<SignWidget>(player.ComponentGui.ModalPanel);
            window.Children.Find<DefaultTextBoxWidget>("SignWidget.TextBoxButton").Text = "Home sweet home";
            window.Children.Find<ButtonWidget>("SignWidget.OkButton").Click();
            WidgetsManager.Update();
            window.Update();
            Assert.Null(player.ComponentGui.ModalPanel);

            // Written once: it opens no window again, and is saved as its lines.
            Assert.False(signs.OnInteract(hit, player.ComponentMiner));
            var saved = new ValuesDictionary();
            signs.Save(saved);
            Assert.Equal("Home sweet\nhome", saved.GetValue<ValuesDictionary>("SignData0").GetValue<string>("Text"));

            terrain.ChangeCell(5, 11, 5, 0);
            saved = new ValuesDictionary();
            signs.Save(saved);
            Assert.Null(saved.GetValue<ValuesDictionary>("SignData0", null));
        }

        [Fact]
        public void FlowerPotThatHoldsAPlantTakesNoOtherAndTheHeldPlantStays()
        {
            Project project = PlayerOnAFloor(out ComponentPlayer player);
            SubsystemTerrain terrain = project.SSTerrain;
            // A pot with a dandelion in it (kind 2).
            terrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue(FlowerPotBlockBlock.Index, 0, 2));
            player.ComponentMiner.Inventory.AddItem(ItemSet.GetItemClone(ItemId.Flower, 0, 2));
            var behavior = project.FindSubsystem<SubsystemCommonBlockBehavior>(true);

            Assert.False(behavior.OnInteract(new TerrainRaycastResult { CellFace = new CellFace(5, 11, 5, 4) }, player.ComponentMiner));
            Assert.Equal(2, Terrain.ExtractData(terrain.Terrain.GetCellValue(5, 11, 5)));
            Assert.Equal(2, player.ComponentMiner.Inventory.GetItemCount(ItemId.Flower, 0, true));
        }

        [Fact]
        public void RailBesideABrokenRailTurnsBackToTheRailsLeft()
        {
            Project project = PlayerOnAFloor(out _);
            SubsystemTerrain terrain = project.SSTerrain;
            // A corner at 5,11,5 joining the rail to its east and the one to its north.
            foreach (var (x, z) in new[] { (5, 5), (6, 5), (5, 6) })
                terrain.ChangeCell(x, 11, z, Terrain.MakeBlockValue((int)ItemId.Rail));
            Assert.Equal((int)RailDir.NORTH_EAST, RailBlock.GetDir(Terrain.ExtractData(terrain.Terrain.GetCellValue(5, 11, 5))));

            // The east rail broken, the corner straightens along the rail left to it.
            terrain.ChangeCell(6, 11, 5, 0);
            Assert.Equal((int)RailDir.NORTH_SOUTH, RailBlock.GetDir(Terrain.ExtractData(terrain.Terrain.GetCellValue(5, 11, 5))));
        }
    }
}
