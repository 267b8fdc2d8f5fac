using System.Linq;
using Core;
using Craft;
using CoreEntity;
using XCraft.Craft.Items;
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
    }
}
