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
    }
}
