using System.Linq;
using Craft;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The mechanisms a lever switches in a world: door, fence gate, hopper, rail, dispenser; and
    /// the hoppers about a furnace.
    /// </summary>
    public partial class RedstoneTests
    {
        /// <summary>
        /// The world with a lever at 4,10,5, off; Lever(on) switches it and lets the signal go.
        /// </summary>
        private SubsystemTerrain LoadWorldWithLever()
        {
            var subsystemTerrain = LoadWorld();
            subsystemTerrain.ChangeCell(4, 10, 5, Value(Facing(ItemId.Lever, Direction.North, Direction.Down)));
            return subsystemTerrain;
        }

        private void Lever(bool on)
        {
            _project.FindSubsystem<SubsystemRedstone>(true).RedstoneManager.Activate(P(4, 10, 5), on ? (byte)15 : (byte)0);
            GameTicks(6);
        }

        private static int Data(SubsystemTerrain subsystemTerrain, int x, int y, int z) => Terrain.ExtractData(subsystemTerrain.Terrain.GetCellValue(x, y, z));

        [Fact]
        public void LeverOpensTheDoorBesideItBothHalvesAndClosesItAgain()
        {
            var subsystemTerrain = LoadWorldWithLever();
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.Wooden_door, 0, 1));
            subsystemTerrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Wooden_door, 0, 9));
            GameTicks(4);

            Lever(true);
            Assert.Equal((5, 13), (Data(subsystemTerrain, 5, 10, 5), Data(subsystemTerrain, 5, 11, 5)));
            Lever(false);
            Assert.Equal((1, 9), (Data(subsystemTerrain, 5, 10, 5), Data(subsystemTerrain, 5, 11, 5)));
        }

        [Fact]
        public void LeverOpensTheFenceGateBesideItAndClosesItAgain()
        {
            var subsystemTerrain = LoadWorldWithLever();
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.Oak_fence_gate, 0, 1));
            GameTicks(4);

            Lever(true);
            Assert.Equal(5, Data(subsystemTerrain, 5, 10, 5));
            Lever(false);
            Assert.Equal(1, Data(subsystemTerrain, 5, 10, 5));
        }

        [Fact]
        public void PoweredHopperMovesNothingUntilItsPowerGoes()
        {
            ItemSet.Init();
            var subsystemTerrain = LoadWorldWithLever();
            var blockEntities = _project.FindSubsystem<SubsystemBlockEntities>(true);
            foreach (var (y, id) in new[] { (11, ItemId.Chest), (10, ItemId.Hopper), (9, ItemId.Chest) })
                subsystemTerrain.ChangeCell(5, y, 5, Terrain.MakeBlockValue((int)id));
            Lever(true);
            var upper = blockEntities.GetBlockEntity(5, 11, 5).Entity.FindComponent<ComponentChest>(true);
            upper.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 3));

            GameTicks(100);
            Assert.Equal(3, upper.GetItemCount(ItemId.Cobblestone, 0, false));

            Lever(false);
            GameTicks(100);
            Assert.Empty(upper);
            Assert.Equal(3, blockEntities.GetBlockEntity(5, 9, 5).Entity.FindComponent<ComponentChest>(true).GetItemCount(ItemId.Cobblestone, 0, false));
        }

        [Fact]
        public void LeverSwitchesTheCurveOfARailJunctionToItsOtherSideAndBack()
        {
            var subsystemTerrain = LoadWorldWithLever();
            // A rail at 5,10,6 with rails on three sides: its curve can take either of two.
            foreach (var (x, z) in new[] { (4, 6), (6, 6), (5, 7), (5, 6) })
                subsystemTerrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Rail));
            subsystemTerrain.ChangeCell(4, 10, 5, 0);
            subsystemTerrain.ChangeCell(5, 10, 5, Value(Facing(ItemId.Lever, Direction.North, Direction.Down)));
            GameTicks(4);
            var curve = RailBlock.GetDir(Data(subsystemTerrain, 5, 10, 6));

            _project.FindSubsystem<SubsystemRedstone>(true).RedstoneManager.Activate(P(5, 10, 5), 15);
            GameTicks(6);
            Assert.NotEqual(curve, RailBlock.GetDir(Data(subsystemTerrain, 5, 10, 6)));
            _project.FindSubsystem<SubsystemRedstone>(true).RedstoneManager.Activate(P(5, 10, 5), 0);
            GameTicks(6);
            Assert.Equal(curve, RailBlock.GetDir(Data(subsystemTerrain, 5, 10, 6)));
        }
        private T At<T>(int x, int y, int z) where T : class =>
            _project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(x, y, z).Entity.FindComponent<T>(true);

        private static Item Stack(ItemId itemId, int count) => ItemSet.GetItemClone(itemId, 0, count);

        /// <summary>
        /// A furnace at 5,11,5 placed after the hoppers around it: one above (5,12,5), one beside it
        /// at 4,11,5 with its spout in the furnace's side, one under it (5,10,5).
        /// </summary>
        private ComponentFurnace FurnaceAmongHoppers()
        {
            ItemSet.Init();
            var subsystemTerrain = LoadWorld();
            subsystemTerrain.ChangeCell(5, 12, 5, Terrain.MakeBlockValue((int)ItemId.Hopper));
            subsystemTerrain.ChangeCell(4, 11, 5, Terrain.MakeBlockValue((int)ItemId.Hopper, 0, 2));
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.Hopper));
            subsystemTerrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Furnace));
            return At<ComponentFurnace>(5, 11, 5);
        }

        [Fact]
        public void HoppersHandAFurnaceOnlyAnIngredientThatCooksAndAFuelThatBurns()
        {
            var furnace = FurnaceAmongHoppers();
            var above = At<ComponentHopperInventory>(5, 12, 5);
            var beside = At<ComponentHopperInventory>(4, 11, 5);
            // The apple doesn't cook; sand doesn't burn.
            above.AddItem(Stack(ItemId.Apple, 1));
            above.AddItem(Stack(ItemId.Sand, 2));
            beside.AddItem(Stack(ItemId.Sand, 1));
            beside.AddItem(Stack(ItemId.Coal, 2));

            GameTicks(60);
            Assert.Equal((1, 0), (above.GetItemCount(ItemId.Apple, 0, false), above.GetItemCount(ItemId.Sand, 0, false)));
            Assert.Equal((1, 0), (beside.GetItemCount(ItemId.Sand, 0, false), beside.GetItemCount(ItemId.Coal, 0, false)));
            // The sand cooks with the coal, one of the two burning.
            Assert.Equal((ItemId.Sand, 2, ItemId.Coal, 1), (furnace.Ingredient.ItemId, furnace.Ingredient.StackCount, furnace.Fuel.ItemId, furnace.Fuel.StackCount));
        }

        [Fact]
        public void HopperUnderAFurnaceTakesItsWholeProductWhenItHasRoomAndTheEmptyBucket()
        {
            var furnace = FurnaceAmongHoppers();
            var below = At<ComponentHopperInventory>(5, 10, 5);
            for (var i = 0; i < 4; i++)
                below.AddItem(Stack(ItemId.Cobblestone, 64));
            below.AddItem(Stack(ItemId.Glass, 62));
            furnace.Product = Stack(ItemId.Glass, 3);

            GameTicks(20);
            Assert.Equal((3, 62), (furnace.Product.StackCount, below.GetItemCount(ItemId.Glass, 0, false)));

            // Room for the three (which fill the glass's stack and start another) and the bucket.
            below.RemoveItem(Stack(ItemId.Cobblestone, 128), 128, false);
            furnace.Fuel = Stack(ItemId.Bucket, 1);
            GameTicks(40);
            Assert.Equal((null, null), (furnace.Product, furnace.Fuel));
            Assert.Equal((65, 1), (below.GetItemCount(ItemId.Glass, 0, false), below.GetItemCount(ItemId.Bucket, 0, false)));
        }

        [Fact]
        public void PoweredDispenserGivesOutOneItemInFrontOfItEachTime()
        {
            ItemSet.Init();
            var subsystemTerrain = LoadWorldWithLever();
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.Dispenser));
            var dispenser = _project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(5, 10, 5).Entity.FindComponent<ComponentDropperInventory>(true);
            dispenser.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 3));
            GameTicks(4);

            Lever(true);
            Lever(false);
            Lever(true);
            Assert.Equal(1, dispenser.GetItemCount(ItemId.Cobblestone, 0, false));
            var pickables = _project.FindSubsystem<SubsystemPickables>(true).Pickables;
            Assert.Equal(2, pickables.Count(p => p.Item.ItemId == ItemId.Cobblestone && p.Count == 1 && p.Position.Z > 6f));
        }

        [Fact]
        public void ItemsADropperGivesOutAreSavedOneEach()
        {
            ItemSet.Init();
            var subsystemTerrain = LoadWorldWithLever();
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.Dropper));
            _project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(5, 10, 5).Entity.FindComponent<ComponentDropperInventory>(true)
                .AddItem(ItemSet.GetItemClone(ItemId.Apple, 0, 3));
            GameTicks(4);

            Lever(true);
            Lever(false);
            Lever(true);
            var saved = new ValuesDictionary();
            var subsystemPickables = _project.FindSubsystem<SubsystemPickables>(true);
            subsystemPickables.Save(saved);
            var lying = saved.GetValue<ValuesDictionary>("Pickables").Values.Cast<ValuesDictionary>();
            // The item too is one: it is what an online world hands on (ItemDropped).
            Assert.Equal(new[] { 1, 1, 1, 1 }, lying.Select((p, i) => p.GetValue<ValuesDictionary>("Item" + i).GetValue<int>("Count"))
                .Concat(subsystemPickables.Pickables.Select(p => p.Item.StackCount)));
        }
    }
}
