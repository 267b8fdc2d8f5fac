using System.Linq;
using Craft;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The mechanisms a lever switches in a world: door, fence gate, hopper, rail, dispenser.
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
