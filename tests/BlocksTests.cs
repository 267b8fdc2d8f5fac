using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Blocks.Normal;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A block behaviour for sand that writes down what the terrain tells it.
    /// </summary>
    public class BtSandRecorder : SubsystemBlockBehavior
    {
        public readonly List<string> Calls = new List<string>();

        public override int[] HandledBlocks => new[] { (int)ItemId.Sand };

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell) => Calls.Add($"added {x},{y},{z}");

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell) => Calls.Add($"removed {x},{y},{z} by {Terrain.ExtractContents(newValue)}");

        public override void OnBlockModified(int value, int oldValue, int x, int y, int z) => Calls.Add($"modified {Terrain.ExtractData(oldValue)}>{Terrain.ExtractData(value)}");

        public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ) => Calls.Add($"neighbor of {x},{y},{z} at {neighborX},{neighborY},{neighborZ}");
    }

    public class BtCamera : Camera
    {
        public BtCamera(Vector3 position, Vector3 direction) : base(null)
        {
            SetupCamera(position, direction, Vector3.UnitY);
        }

        public override bool IsEntityControlEnabled => false;

        public override Matrix ProjectionMatrix => Matrix.Identity;

        public override void Update(float dt)
        {
        }
    }

    [Collection("AndroidHost")]
    public class BlocksTests
    {
        private static Project NewWorld(out BtSandRecorder recorder)
        {
            DatabaseManager.Initialize();
            var overrides = new ValuesDictionary();
            var recorderValues = new ValuesDictionary();
            recorderValues.SetValue("Class", typeof(BtSandRecorder).AssemblyQualifiedName);
            overrides.SetValue("SandRecorder", recorderValues);
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse("<Project Name='GameProject' />"), overrides, true));
            project.FindSubsystem<SubsystemTerrain>(true).LoadChunk(0, 0);
            recorder = project.FindSubsystem<BtSandRecorder>(true);
            return project;
        }

        [Fact]
        public void EveryItemIdHasItsBlockOnceTheBlocksAreLoaded()
        {
            foreach (var load in BlocksManager.Initialize())
                load();

            var missing = Enum.GetValues<ItemId>().Where(id => BlocksManager.Blocks[(int)id]?.ItemId != id);
            Assert.Equal("", string.Join(",", missing));
        }

        [Fact]
        public void TerrainChangesReachTheBehaviourOfTheBlockAndOfItsNeighbours()
        {
            SubsystemTerrain terrain = NewWorld(out BtSandRecorder recorder).FindSubsystem<SubsystemTerrain>(true);

            terrain.ChangeCell(3, 70, 3, Terrain.MakeBlockValue((int)ItemId.Sand));
            terrain.ChangeCell(3, 69, 3, Terrain.MakeBlockValue((int)ItemId.Stone));
            terrain.ChangeCell(3, 70, 3, Terrain.MakeBlockValue((int)ItemId.Sand, 0, 1));
            terrain.ChangeCell(3, 70, 3, 0);

            Assert.Equal(new[] { "added 3,70,3", "neighbor of 3,70,3 at 3,69,3", "modified 0>1", "removed 3,70,3 by 0" }, recorder.Calls);
        }

        [Fact]
        public void ChangesMadeWithoutNotifyingOrToUnhandledBlocksReachNoBehaviour()
        {
            SubsystemTerrain terrain = NewWorld(out BtSandRecorder recorder).FindSubsystem<SubsystemTerrain>(true);

            terrain.ChangeCell(5, 70, 5, Terrain.MakeBlockValue((int)ItemId.Sand), notifyBehaviors: false);
            terrain.ChangeCell(9, 70, 9, Terrain.MakeBlockValue((int)ItemId.Stone));
            terrain.ChangeCell(9, 70, 9, Terrain.MakeBlockValue((int)ItemId.Sand));
            terrain.ChangeCell(9, 70, 9, Terrain.MakeBlockValue((int)ItemId.Sand));

            Assert.Equal(new[] { "added 9,70,9" }, recorder.Calls);
        }

        [Fact]
        public void NetherWartIsPlantedOnlyOnTheTopOfSoulSand()
        {
            var wart = new NetherWartItemBlock();
            BlockPlacementData Place(int contents, int face) => wart.GetPlacementValue(null, null, 0, new TerrainRaycastResult { Value = Terrain.MakeBlockValue(contents), CellFace = new CellFace(1, 60, 2, face) });

            BlockPlacementData planted = Place(88, 4);
            Assert.Equal((int)ItemId.Nether_Wart, Terrain.ExtractContents(planted.Value));
            Assert.Equal(new CellFace(1, 60, 2, 4), planted.CellFace);
            Assert.Equal(0, Place(88, 0).Value);
            Assert.Equal(0, Place((int)ItemId.Dirt, 4).Value);
        }

        [Fact]
        public void BrokenBlockDropsOneOfItsOwnItemOfItsVariant()
        {
            ItemSet.Init();
            var drops = new List<BlockDropValue>();
            new SugarBlock().GetDropValues(Terrain.MakeBlockValue((int)ItemId.Sugar), null, drops);

            BlockDropValue drop = Assert.Single(drops);
            Assert.Equal((ItemId.Sugar, 0, 1, 1), (drop.ItemId, drop.Item.DecorId, drop.Item.StackCount, drop.Count));
        }

        [Fact]
        public void IceBrokenWithoutSilkTouchMeltsIntoWaterExceptInTheNether()
        {
            SubsystemTerrain terrain = NewWorld(out _).FindSubsystem<SubsystemTerrain>(true);
            terrain.ChangeCell(4, 60, 4, Terrain.MakeBlockValue((int)ItemId.Ice));
            terrain.ChangeCell(4, 60, 4, 0);
            Assert.Equal((int)ItemId.Flowing_Water, terrain.Terrain.GetCellContents(4, 60, 4));

            terrain.DimensionType = WELDAZO.CraftLib.Network.DimensionType.Nether;
            terrain.ChangeCell(5, 60, 5, Terrain.MakeBlockValue((int)ItemId.Ice));
            terrain.ChangeCell(5, 60, 5, 0);
            Assert.Equal(0, terrain.Terrain.GetCellContents(5, 60, 5));
        }

        [Fact]
        public void DeathGhostRisesOnlyOnFramesItWasSeenAndEndsOnceAfterItsDuration()
        {
            int finished = 0;
            var particles = new SubsystemParticles();
            var ghost = new DeathGhostParticleSystem(new Vector3(0f, 10f, 0f), () => finished++);
            particles.AddParticleSystem(ghost);
            var lookingAtIt = new BtCamera(new Vector3(0f, 8f, -10f), Vector3.UnitZ);
            var lookingAway = new BtCamera(new Vector3(0f, 8f, -10f), -Vector3.UnitZ);

            ghost.Draw(lookingAway);
            particles.Update(0.1f);
            Assert.False(ghost.Particles[0].IsActive);

            ghost.Draw(lookingAtIt);
            particles.Update(0.1f);
            ghost.Draw(lookingAtIt);
            particles.Update(0.1f);
            Assert.Equal(8.65f, ghost.Particles[0].Position.Y, 3);
            Assert.Equal(6, ghost.Batch.TriangleVertices.Count);

            for (int i = 0; i < 20; i++)
            {
                particles.Update(0.1f);
            }
            Assert.Equal(1, finished);
            Assert.False(particles.ContainsParticleSystem(ghost));
        }
    }
}
