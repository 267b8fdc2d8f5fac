using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Redstone;
using XCraft.Craft;
using XCraft.Craft.Items;
using Core;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public partial class RedstoneTests : System.IDisposable
    {
        /// <summary>
        /// The world's blocks as the circuit sees them, kept in memory.
        /// </summary>
        private class MemoryBlocks : IRedstoneBlockHelper
        {
            public readonly Dictionary<Vector3i, BlockData> Cells = new Dictionary<Vector3i, BlockData>();

            public BlockData GetBlockData(Vector3i worldPos) => Cells.TryGetValue(worldPos, out var b) ? b : new BlockData(ItemId.Air);

            public BlockDataPosition GetBlockDataPosition(Vector3i worldPos) => new BlockDataPosition { WorldPos = worldPos };

            public void SetBlock(Vector3i worldPos, BlockData blockData, ref EvolvedBlocks updated) => Cells[worldPos] = blockData;

            public void UpdateAdditionalData(Vector3i worldPos, byte additionalData, bool render, ref EvolvedBlocks updated)
            {
                var b = GetBlockData(worldPos);
                b.AdditionalData = additionalData;
                Cells[worldPos] = b;
            }

            public void UpdateExtraData(Vector3i worldPos, byte extraData, bool render, ref EvolvedBlocks updated)
            {
                var b = GetBlockData(worldPos);
                b.ExtraData = extraData;
                Cells[worldPos] = b;
            }
        }

        private readonly MemoryBlocks _blocks = new MemoryBlocks();
        private readonly RedstoneManager _manager;
        private readonly Project _project;
        private long _tick;

        public RedstoneTests()
        {
            DatabaseManager.Initialize();
            foreach (var load in BlocksManager.Initialize())
                load();
            _project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse("<Project Name='GameProject' />"), null, true));
            _manager = new RedstoneManager(_project.FindSubsystem<SubsystemRedstone>(true), _blocks);
            // The game's project and world: loot is rolled for the world played, pickables wait on
            // chunks only in multiplayer worlds.
            typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, _project);
            typeof(GameManager).GetProperty(nameof(GameManager.WorldInfo)).SetValue(null, new WorldInfo());
        }

        public void Dispose()
        {
            typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, null);
            typeof(GameManager).GetProperty(nameof(GameManager.WorldInfo)).SetValue(null, null);
        }

        private static Vector3i P(int x, int y = 1, int z = 0) => new Vector3i(x, y, z);

        private static BlockData Facing(ItemId itemId, Direction face, Direction overlay, byte additionalData = 0) =>
            new BlockData(itemId, 0, face, 15, 15, overlay, additionalData);

        private void Place(params (Vector3i Pos, BlockData Block)[] placed)
        {
            foreach (var (pos, block) in placed)
                _blocks.Cells[pos] = block;
            _manager.OnBlockChanged(null, placed.Select(p => p.Pos).ToList(), placed.Select(_ => new BlockData(ItemId.Air)).ToList(),
                placed.Select(p => p.Block).ToList(), false);
        }

        /// <summary>
        /// Runs signal ticks; one signal tick takes two game ticks.
        /// </summary>
        private void Ticks(int count)
        {
            for (var i = 0; i < count; i++)
            {
                _tick += 2;
                _manager.Tick(_tick);
            }
        }

        private byte Power(Vector3i pos) => _manager.GetRedstone(pos).PowerLevel;

        private (Vector3i, BlockData)[] LeverAndWires(int wires)
        {
            var placed = new List<(Vector3i, BlockData)> { (P(0), Facing(ItemId.Lever, Direction.North, Direction.Down)) };
            for (var x = 1; x <= wires; x++)
                placed.Add((P(x), new BlockData(ItemId.Redstone)));
            return placed.ToArray();
        }

        [Fact]
        public void LeverPowersAWireLineThatLosesOneLevelPerBlock()
        {
            Place(LeverAndWires(17));
            _manager.Activate(P(0), 15);
            Ticks(2);

            for (var x = 1; x <= 17; x++)
                Assert.Equal(x <= 16 ? 16 - x : 0, Power(P(x)));
            // The wire shows its power in its extra data; the lever block is switched on.
            Assert.Equal(15, _blocks.Cells[P(1)].ExtraData);
            Assert.Equal(1, _blocks.Cells[P(0)].AdditionalData & 1);

            _manager.Activate(P(0), 0);
            Ticks(2);
            Assert.All(Enumerable.Range(1, 17), x => Assert.Equal(0, Power(P(x))));
            Assert.Equal(0, _blocks.Cells[P(1)].ExtraData);
        }

        [Fact]
        public void AWireLoopDoesNotKeepItselfPoweredAfterTheSourceGoesOff()
        {
            // A square ring of wires, fed by a lever at one corner.
            var ring = new[] { P(1, 1, 0), P(2, 1, 0), P(3, 1, 0), P(3, 1, 1), P(3, 1, 2), P(2, 1, 2), P(1, 1, 2), P(1, 1, 1) };
            Place(new[] { (P(0), Facing(ItemId.Lever, Direction.North, Direction.Down)) }
                .Concat(ring.Select(p => (p, new BlockData(ItemId.Redstone)))).ToArray());
            _manager.Activate(P(0), 15);
            Ticks(2);
            // Power runs both ways round; the far corner is 4 wires away either way.
            Assert.Equal(15, Power(P(1, 1, 0)));
            Assert.Equal(11, Power(P(3, 1, 2)));

            _manager.Activate(P(0), 0);
            Ticks(2);
            Assert.All(ring, p => Assert.Equal(0, Power(p)));
        }

        [Fact]
        public void RepeaterPassesFullPowerOnAfterItsDelay()
        {
            // Data 3 sets the longest delay, 4 signal ticks. The repeater faces its input (west).
            Place(LeverAndWires(1).Concat(new[]
            {
                (P(2), Facing(ItemId.Redstone_Repeater_inactive, Direction.West, Direction.None, 3)),
                (P(3), new BlockData(ItemId.Redstone)),
            }).ToArray());
            Ticks(1);
            _manager.Activate(P(0), 15);
            Ticks(1);
            Assert.Equal(15, Power(P(1)));

            Ticks(3);
            Assert.Equal(0, Power(P(3)));
            Ticks(1);
            Assert.Equal(15, Power(P(3)));
            Assert.Equal(ItemId.Redstone_Repeater_active, _blocks.Cells[P(2)].ItemId);
        }

        [Fact]
        public void TorchOnAPoweredBlockGoesOutAndLightsAgainWhenThePowerStops()
        {
            // A lever fixed on the east side of a stone block, a torch standing on top of it, a wire beside the torch.
            Place((P(0, 0), new BlockData(ItemId.Stone)),
                (P(0, 1), Facing(ItemId.Redstone_Torch_active, Direction.North, Direction.None)),
                (P(1, 0), Facing(ItemId.Lever, Direction.North, Direction.West)),
                (P(-1, 1), new BlockData(ItemId.Redstone)));
            Ticks(1);
            Assert.Equal(15, Power(P(-1, 1)));

            _manager.Activate(P(1, 0), 15);
            Ticks(2);
            Assert.Equal(ItemId.Redstone_Torch_inactive, _blocks.Cells[P(0, 1)].ItemId);
            Assert.Equal(0, Power(P(-1, 1)));

            _manager.Activate(P(1, 0), 0);
            Ticks(2);
            Assert.Equal(ItemId.Redstone_Torch_active, _blocks.Cells[P(0, 1)].ItemId);
            Assert.Equal(15, Power(P(-1, 1)));
        }

        [Fact]
        public void LampLightsOnlyWhileAWirePointingAtItIsPowered()
        {
            Place(LeverAndWires(2).Concat(new[] { (P(3), new BlockData(ItemId.Inactive_Redstone_Lamp)) }).ToArray());
            _manager.Activate(P(0), 15);
            Ticks(2);
            Assert.Equal(ItemId.Active_Redstone_Lamp, _blocks.Cells[P(3)].ItemId);

            _manager.Activate(P(0), 0);
            Ticks(2);
            Assert.Equal(ItemId.Inactive_Redstone_Lamp, _blocks.Cells[P(3)].ItemId);
        }

        [Fact]
        public void ButtonReleasesByItselfAfterItsTime()
        {
            // A stone button stays pressed 10 signal ticks.
            Place((P(0), Facing(ItemId.Stone_Button, Direction.North, Direction.Down)), (P(1), new BlockData(ItemId.Redstone)));
            Ticks(1);
            _manager.Activate(P(0), 15);
            Ticks(2);
            Assert.Equal(15, Power(P(1)));
            Ticks(8);
            Assert.Equal(15, Power(P(1)));
            Ticks(2);
            Assert.Equal(0, Power(P(1)));
        }

        [Fact]
        public void RemovedWireCutsThePowerBehindIt()
        {
            Place(LeverAndWires(4));
            _manager.Activate(P(0), 15);
            Ticks(2);
            Assert.Equal(12, Power(P(4)));

            _blocks.Cells.Remove(P(2));
            _manager.OnBlockChanged(null, new List<Vector3i> { P(2) }, new List<BlockData> { new BlockData(ItemId.Redstone) },
                new List<BlockData> { new BlockData(ItemId.Air) }, false);
            Ticks(2);
            Assert.Null(_manager.GetRedstone(P(2)));
            Assert.Equal(15, Power(P(1)));
            Assert.Equal(0, Power(P(4)));
        }

        [Theory]
        [InlineData(0, 15)]
        [InlineData(1, 1)]
        public void ComparatorComparesOrSubtractsItsSideSignal(byte mode, int expected)
        {
            // Rear: a lever (15). Side: a wire fed by a lever, 14 as the comparator sees it.
            // Compare mode passes 15 on, since the rear is not weaker; subtract mode gives 15 - 14.
            Place((P(0), Facing(ItemId.Lever, Direction.North, Direction.Down)),
                (P(1), Facing(ItemId.Redstone_Comparator, Direction.West, Direction.None, mode)),
                (P(2), new BlockData(ItemId.Redstone)),
                (P(1, 1, 1), new BlockData(ItemId.Redstone)),
                (P(1, 1, 2), Facing(ItemId.Lever, Direction.North, Direction.Down)));
            Ticks(1);
            _manager.Activate(P(0), 15);
            _manager.Activate(P(1, 1, 2), 15);
            Ticks(2);
            Assert.Equal(expected, Power(P(2)));
        }

        [Fact]
        public void PoweredPistonPushesTheRowOfBlocksInFrontAndDrawsItsHeadBackWhenThePowerStops()
        {
            var subsystemTerrain = _project.FindSubsystem<SubsystemTerrain>(true);
            subsystemTerrain.LoadChunk(0, 0);
            // The world reads its chunks in the first player's dimension.
            _project.FindSubsystem<SubsystemPlayers>(true).PlayersData.Add(new PlayerData());
            var world = subsystemTerrain.World;
            // The piston faces west (its facing keeps through the terrain's cell value), the lever east of it.
            var piston = Facing(ItemId.Piston, Direction.West, Direction.None);
            Place((P(5), Facing(ItemId.Lever, Direction.North, Direction.Down)), (P(4), piston), (P(3), new BlockData(ItemId.Stone)), (P(2), new BlockData(ItemId.Wooden_Planks)));
            world.SetBlock(P(4), piston);
            world.SetBlock(P(3), new BlockData(ItemId.Stone));
            world.SetBlock(P(2), new BlockData(ItemId.Wooden_Planks));
            Ticks(1);

            _manager.Activate(P(5), 15);
            Ticks(2);
            Assert.Equal(ItemId.Piston_Extension, world.GetBlock(P(4)).ItemId);
            Assert.Equal(ItemId.Piston_Head, world.GetBlock(P(3)).ItemId);
            Assert.Equal((ItemId.Stone, ItemId.Wooden_Planks), (world.GetBlock(P(2)).ItemId, world.GetBlock(P(1)).ItemId));

            _manager.Activate(P(5), 0);
            Ticks(2);
            Assert.Equal(ItemId.Piston, world.GetBlock(P(4)).ItemId);
            Assert.Equal(ItemId.Air, world.GetBlock(P(3)).ItemId);
            Assert.Equal((ItemId.Stone, ItemId.Wooden_Planks), (world.GetBlock(P(2)).ItemId, world.GetBlock(P(1)).ItemId));
        }

        [Fact]
        public void PressurePlateStaysOnTenTicksAfterBeingSteppedOnEvenWhenLeftAtOnce()
        {
            Place((P(0), new BlockData(ItemId.Stone_Pressure_Plate)), (P(1), new BlockData(ItemId.Redstone)));
            Ticks(1);
            _manager.Activate(P(0), 15);
            Ticks(1);
            _manager.Activate(P(0), 0);
            Ticks(9);
            Assert.Equal(15, Power(P(1)));
            Ticks(1);
            Assert.Equal(0, Power(P(1)));
        }

        [Fact]
        public void DetectorRailPowersAgainForTheNextCartAfterTheFirstHasLeft()
        {
            Place((P(0), new BlockData(ItemId.Detector_Rail)), (P(1), new BlockData(ItemId.Redstone)));
            Ticks(1);
            _manager.Activate(P(0), 15);
            Ticks(1);
            _manager.Activate(P(0), 0);
            Ticks(5);
            Assert.Equal(0, Power(P(1)));

            _manager.Activate(P(0), 15);
            Ticks(1);
            Assert.Equal(15, Power(P(1)));
        }

        /// <summary>
        /// The project's own world, as the game plays it: the chunks around the origin loaded, a
        /// stone floor at y 9 and a player on it (the terrain keeps the chunks around players, the
        /// world reads its chunks in the first player's dimension).
        /// </summary>
        private SubsystemTerrain LoadWorld() => LoadWorld(out _);

        private SubsystemTerrain LoadWorld(out ComponentBody playerBody)
        {
            var subsystemTerrain = _project.FindSubsystem<SubsystemTerrain>(true);
            for (var x = -1; x <= 1; x++)
                for (var z = -1; z <= 1; z++)
                    subsystemTerrain.LoadChunk(x, z);
            var player = DatabaseManager.CreateEntity(_project, "Player", true);
            playerBody = player.FindComponent<ComponentBody>(true);
            playerBody.Position = new Vector3(12.5f, 10f, 12.5f);
            _project.AddEntity(player);
            for (var x = 0; x < 16; x++)
                for (var z = 0; z < 16; z++)
                    subsystemTerrain.ChangeCell(x, 9, z, Terrain.MakeBlockValue((int)ItemId.Stone));
            return subsystemTerrain;
        }

        /// <summary>
        /// Game frames of one tick each, as the game screen runs them: every subsystem and
        /// component that updates, in their order.
        /// </summary>
        private void GameTicks(int count)
        {
            for (var i = 0; i < count; i++)
            {
                var updateables = _project.Subsystems.OfType<IUpdateable>().Concat(_project.Entities.SelectMany(e => e.FindComponents<IUpdateable>()));
                foreach (var updateable in updateables.OrderBy(u => u.UpdateOrder).ToList())
                    updateable.Update(0.05f);
            }
        }

        private static int Value(BlockData block) => block.FromTCraft();

        [Fact]
        public void StickyPistonPullsBackTheBlockItPushed()
        {
            var world = LoadWorld().World;
            var piston = Facing(ItemId.Sticky_Piston, Direction.West, Direction.None);
            Place((P(4, 10), Facing(ItemId.Lever, Direction.North, Direction.Down)), (P(3, 10), piston), (P(2, 10), new BlockData(ItemId.Stone)));
            world.SetBlock(P(3, 10), piston);
            world.SetBlock(P(2, 10), new BlockData(ItemId.Stone));
            Ticks(1);

            _manager.Activate(P(4, 10), 15);
            Ticks(2);
            Assert.Equal(ItemId.Piston_Head, world.GetBlock(P(2, 10)).ItemId);
            Assert.Equal(ItemId.Stone, world.GetBlock(P(1, 10)).ItemId);

            _manager.Activate(P(4, 10), 0);
            Ticks(2);
            Assert.Equal(ItemId.Sticky_Piston, world.GetBlock(P(3, 10)).ItemId);
            Assert.Equal(ItemId.Stone, world.GetBlock(P(2, 10)).ItemId);
            Assert.Equal(ItemId.Air, world.GetBlock(P(1, 10)).ItemId);
        }

        [Fact]
        public void LeverOnTheGroundTappedSwitchesTheLampItIsWiredToOnAndOff()
        {
            var subsystemTerrain = LoadWorld();
            subsystemTerrain.ChangeCell(2, 10, 2, Value(Facing(ItemId.Lever, Direction.North, Direction.Down)));
            subsystemTerrain.ChangeCell(3, 10, 2, Value(new BlockData(ItemId.Redstone)));
            subsystemTerrain.ChangeCell(4, 10, 2, Value(new BlockData(ItemId.Redstone)));
            subsystemTerrain.ChangeCell(5, 10, 2, Value(new BlockData(ItemId.Inactive_Redstone_Lamp)));
            GameTicks(4);
            Assert.Equal(ItemId.Inactive_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(5, 10, 2)).ItemId);

            // The player's tap on the lever, as the input hands it to the lever's behaviour.
            void Tap() => Assert.True(_project.FindSubsystem<SubsystemRedstone>(true).OnInteract(
                new TerrainRaycastResult { CellFace = new CellFace(2, 10, 2, 4), Value = subsystemTerrain.Terrain.GetCellValue(2, 10, 2) }, null));
            Tap();
            GameTicks(6);
            Assert.Equal(ItemId.Active_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(5, 10, 2)).ItemId);

            Tap();
            GameTicks(6);
            Assert.Equal(ItemId.Inactive_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(5, 10, 2)).ItemId);
        }

        [Fact]
        public void TntNextToALeverExplodesWhenTheLeverIsPulled()
        {
            var subsystemTerrain = LoadWorld();
            subsystemTerrain.ChangeCell(4, 10, 5, Value(Facing(ItemId.Lever, Direction.North, Direction.Down)));
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.TNT));
            subsystemTerrain.ChangeCell(5, 11, 5, Terrain.MakeBlockValue((int)ItemId.Sand));
            subsystemTerrain.ChangeCell(5, 10, 11, Terrain.MakeBlockValue((int)ItemId.Sand));
            GameTicks(4);

            _project.FindSubsystem<SubsystemRedstone>(true).RedstoneManager.Activate(P(4, 10, 5), 15);
            GameTicks(6);
            _project.FindSubsystem<SubsystemExplosivesBlockBehavior>(true).Update(0.1f);

            Assert.Equal(0, subsystemTerrain.Terrain.GetCellContents(5, 10, 5));
            Assert.Equal(0, subsystemTerrain.Terrain.GetCellContents(5, 11, 5));
            Assert.Equal(0, subsystemTerrain.Terrain.GetCellContents(5, 9, 5));
            // Out of the blast's reach the world stands.
            Assert.Equal((int)ItemId.Sand, subsystemTerrain.Terrain.GetCellContents(5, 10, 11));
        }

        [Fact]
        public void BodyStandingOnAPressurePlateLightsTheLampNextToIt()
        {
            var subsystemTerrain = LoadWorld(out var body);
            subsystemTerrain.ChangeCell(5, 10, 5, Terrain.MakeBlockValue((int)ItemId.Stone_Pressure_Plate));
            subsystemTerrain.ChangeCell(6, 10, 5, Terrain.MakeBlockValue((int)ItemId.Inactive_Redstone_Lamp));
            GameTicks(4);
            Assert.Equal(ItemId.Inactive_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(6, 10, 5)).ItemId);

            body.Position = new Vector3(5.5f, 10f, 5.5f);
            GameTicks(4);
            Assert.Equal(ItemId.Active_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(6, 10, 5)).ItemId);

            // Off the plate, the plate lets go after its time and the lamp goes out.
            body.Position = new Vector3(9.5f, 10f, 9.5f);
            GameTicks(18);
            Assert.Equal(ItemId.Active_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(6, 10, 5)).ItemId);
            GameTicks(6);
            Assert.Equal(ItemId.Inactive_Redstone_Lamp, subsystemTerrain.World.GetBlock(P(6, 10, 5)).ItemId);
        }

        [Fact]
        public void HopperMovesTheItemsOfTheChestAboveIntoTheChestBelow()
        {
            var (upper, lower) = HopperBetweenChests(LoadWorld());
            var blockEntities = _project.FindSubsystem<SubsystemBlockEntities>(true);

            GameTicks(100);

            Assert.Empty(upper);
            Assert.Equal(3, lower.GetItemCount(ItemId.Cobblestone, 0, false));
            Assert.Empty(blockEntities.GetBlockEntity(5, 11, 5).Entity.FindComponent<ComponentHopperInventory>(true));
        }

        /// <summary>
        /// A chest over a hopper over a chest at 5,10..12,5, the upper one holding 3 cobblestones.
        /// </summary>
        private (ComponentChest Upper, ComponentChest Lower) HopperBetweenChests(SubsystemTerrain subsystemTerrain)
        {
            ItemSet.Init();
            var blockEntities = _project.FindSubsystem<SubsystemBlockEntities>(true);
            // The chest behaviour gives a chest or hopper put in the world its block entity and
            // makes the hopper known to the hopper manager.
            foreach (var (y, id) in new[] { (12, ItemId.Chest), (11, ItemId.Hopper), (10, ItemId.Chest) })
            {
                subsystemTerrain.ChangeCell(5, y, 5, Terrain.MakeBlockValue((int)id));
            }
            var upper = blockEntities.GetBlockEntity(5, 12, 5).Entity.FindComponent<ComponentChest>(true);
            upper.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 3));
            return (upper, blockEntities.GetBlockEntity(5, 10, 5).Entity.FindComponent<ComponentChest>(true));
        }

        [Fact]
        public void CartPushedOnPoweredRailsRunsAlongThemAtTheirSpeed()
        {
            ItemSet.Init();
            var subsystemTerrain = LoadWorld();
            // A straight line of powered rails along x, a block of redstone beside each.
            for (var x = 1; x <= 14; x++)
            {
                subsystemTerrain.ChangeCell(x, 10, 3, Terrain.MakeBlockValue((int)ItemId.Powered_Rail));
                subsystemTerrain.ChangeCell(x, 10, 4, Terrain.MakeBlockValue((int)ItemId.Block_of_Redstone));
            }
            GameTicks(6);
            Assert.True(RailBlock.GetPower(Terrain.ExtractData(subsystemTerrain.Terrain.GetCellValue(7, 10, 3))) > 6);

            _project.FindSubsystem<SubsystemCartBlockBehavior>(true).SpawnCart(ItemSet.GetItemClone(ItemId.Minecart, 0), new Vector3(7.5f, 10f, 3.5f));
            var cart = _project.Entities.Select(e => e.FindComponent<ComponentCart>()).Single(c => c != null);
            GameTicks(2);
            cart.Move(Vector3.UnitX);
            GameTicks(10);

            // Half a second at the powered rails' speed of 8 cells a second, along the rails.
            Assert.InRange(MathUtils.Abs(cart._pos.X - 7f), 3.5f, 4.5f);
            Assert.Equal(new Vector3(cart._pos.X, 10f, 3f), cart._pos);
            Assert.True(cart._onRail);
        }
    }
}
