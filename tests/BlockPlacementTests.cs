using System.Xml.Linq;
using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What a block put into the world becomes: its shape from where the player looks and the
    /// face it is put against.
    /// </summary>
    [Collection("AndroidHost")]
    public class BlockPlacementTests
    {
        private static Entity NewPlayer()
        {
            DatabaseManager.Initialize();
            foreach (var load in BlocksManager.Initialize())
                load();
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse("<Project Name='GameProject' />"), null, true));
            return DatabaseManager.CreateEntity(project, "Player", true);
        }

        [Fact]
        public void SlopeTakesItsFacingFromWhereThePlayerLooksAndKeepsItsKind()
        {
            var player = NewPlayer();
            var slope = (SlopeBlock)BlocksManager.Blocks[(int)ItemId.SlopeDirt];
            int held = Terrain.MakeBlockValue((int)ItemId.SlopeDirt, 0, slope.SetType(2));
            int Place(Vector3 look)
            {
                player.FindComponent<ComponentBody>(true).Rotation = Vector3.LookAt(look);
                var cellFace = new CellFace(3, 10, 3, 4);
                BlockPlacementData placement = slope.GetPlacementValue(null, player.FindComponent<ComponentMiner>(true), held, new TerrainRaycastResult { CellFace = cellFace });
                Assert.Equal(cellFace, placement.CellFace);
                Assert.Equal(2, slope.GetType(Terrain.ExtractData(placement.Value)));
                return SlopeBlock.GetVariant(Terrain.ExtractData(placement.Value));
            }

            // The slope rises away from the player: its variant is the way back to the player.
            Assert.Equal(1, Place(Vector3.UnitX));
            Assert.Equal(3, Place(-Vector3.UnitX));
            Assert.Equal(2, Place(-Vector3.UnitZ));
        }

        [Fact]
        public void StairTurnsItsStepTowardThePlayerAndHangsUpsideDownUnderABlock()
        {
            var player = NewPlayer();
            var stairs = (StairsBlock)BlocksManager.Blocks[(int)ItemId.Stone_Brick_Stairs];
            int held = Terrain.MakeBlockValue((int)ItemId.Stone_Brick_Stairs);
            (int Rotation, bool UpsideDown) Place(Vector3 look, int face)
            {
                player.FindComponent<ComponentBody>(true).Rotation = Vector3.LookAt(look);
                BlockPlacementData placement = stairs.GetPlacementValue(null, player.FindComponent<ComponentMiner>(true), held, new TerrainRaycastResult { CellFace = new CellFace(3, 10, 3, face) });
                int data = Terrain.ExtractData(placement.Value);
                Assert.Equal((int)ItemId.Stone_Brick_Stairs, Terrain.ExtractContents(placement.Value));
                return (stairs.GetRotation(data), StairsBlock.GetIsUpsideDown(data));
            }

            Assert.Equal((2, false), Place(Vector3.UnitZ, 4));
            Assert.Equal((3, false), Place(Vector3.UnitX, 2));
            Assert.Equal((0, true), Place(-Vector3.UnitZ, 5));
        }

        [Fact]
        public void SignItemStandsOnAPostOnTopAndHangsOnASideFacingOut()
        {
            var player = NewPlayer();
            Block sign = BlocksManager.Blocks[(int)ItemId.Sign_item];
            player.FindComponent<ComponentBody>(true).Rotation = Vector3.LookAt(Vector3.UnitX);
            int Place(int face) => sign.GetPlacementValue(null, player.FindComponent<ComponentMiner>(true), Terrain.MakeBlockValue((int)ItemId.Sign_item), new TerrainRaycastResult { CellFace = new CellFace(3, 10, 3, face) }).Value;

            Assert.Equal(Terrain.MakeBlockValue((int)ItemId.Standing_Sign, 0, 1), Place(4));
            Assert.Equal(Terrain.MakeBlockValue((int)ItemId.Wall_Sign, 0, 2), Place(2));
            Assert.Equal(new Vector3(0f, 0f, -1f), ((SignBlock)BlocksManager.Blocks[(int)ItemId.Wall_Sign]).GetSignSurfaceNormal(2));
            Assert.Equal(0, Place(5));
        }
    }
}
