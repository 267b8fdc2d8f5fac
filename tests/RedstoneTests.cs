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
using Xunit;

namespace Tests
{
    public class RedstoneTests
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
        public void PoweredPistonPushesTheBlockInFrontAndDrawsItsHeadBackWhenThePowerStops()
        {
            var subsystemTerrain = _project.FindSubsystem<SubsystemTerrain>(true);
            subsystemTerrain.LoadChunk(0, 0);
            // The world reads its chunks in the first player's dimension.
            _project.FindSubsystem<SubsystemPlayers>(true).PlayersData.Add(new PlayerData());
            var world = subsystemTerrain.World;
            // The piston faces west (its facing keeps through the terrain's cell value), the lever east of it.
            var piston = Facing(ItemId.Piston, Direction.West, Direction.None);
            Place((P(4), Facing(ItemId.Lever, Direction.North, Direction.Down)), (P(3), piston), (P(2), new BlockData(ItemId.Stone)));
            world.SetBlock(P(3), piston);
            world.SetBlock(P(2), new BlockData(ItemId.Stone));
            Ticks(1);

            _manager.Activate(P(4), 15);
            Ticks(2);
            Assert.Equal(ItemId.Piston_Extension, world.GetBlock(P(3)).ItemId);
            Assert.Equal(ItemId.Piston_Head, world.GetBlock(P(2)).ItemId);
            Assert.Equal(ItemId.Stone, world.GetBlock(P(1)).ItemId);

            _manager.Activate(P(4), 0);
            Ticks(2);
            Assert.Equal(ItemId.Piston, world.GetBlock(P(3)).ItemId);
            Assert.Equal(ItemId.Air, world.GetBlock(P(2)).ItemId);
            Assert.Equal(ItemId.Stone, world.GetBlock(P(1)).ItemId);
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
    }
}
