using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public class BlockGeometryTests
    {
        [Fact]
        public void StoneShowsOnlyItsUncoveredFaces()
        {
            foreach (var load in BlocksManager.Initialize()) load();
            LightingManager.Initialize();
            var st = new SubsystemTerrain();
            st.LoadChunk(0, 0);
            int stone = Terrain.MakeBlockValue((int)ItemId.Stone);
            st.ChangeCell(2, 10, 2, stone);
            st.ChangeCell(3, 10, 2, stone);
            var gen = new BlockGeometryGenerator(st.Terrain, st);
            var geometry = new TerrainGeometrySubsets();
            BlocksManager.Blocks[(int)ItemId.Stone].GenerateTerrainVertices(gen, geometry, st.Terrain.GetCellValue(2, 10, 2), 2, 10, 2);
            Assert.Equal(20, geometry.SubsetOpaque.Vertices.Count);
            Assert.Equal(30, geometry.SubsetOpaque.Indices.Count);
            for (int i = 0; i < 20; i++)
            {
                TerrainVertex v = geometry.SubsetOpaque.Vertices[i];
                Assert.InRange(v.X, 2f, 3f); Assert.InRange(v.Y, 10f, 11f); Assert.InRange(v.Z, 2f, 3f);
                Assert.False(v.X == 3f && v.Y > 10f && v.Y < 11f);
            }
        }

        /// <summary>
        /// A terrain with the chunks around the origin loaded, so that the origin chunk's
        /// geometry can be lit from its neighbours.
        /// </summary>
        private static SubsystemTerrain NewTerrain()
        {
            foreach (var load in BlocksManager.Initialize()) load();
            LightingManager.Initialize();
            var st = new SubsystemTerrain();
            for (int x = -1; x <= 1; x++)
                for (int z = -1; z <= 1; z++)
                    st.LoadChunk(x, z);
            return st;
        }

        private static bool InCell(TerrainVertex v, int x, int y, int z) =>
            v.X >= x && v.X <= x + 1 && v.Y >= y && v.Y <= y + 1 && v.Z >= z && v.Z <= z + 1;

        [Fact]
        public void ChunkGetsTheFacesOfACubeTheCrossOfAPlantAndTheMeshOfASlope()
        {
            var st = NewTerrain();
            st.ChangeCell(2, 10, 2, Terrain.MakeBlockValue((int)ItemId.Stone));
            st.ChangeCell(6, 10, 6, Terrain.MakeBlockValue((int)ItemId.Sugar_Canes));
            st.ChangeCell(10, 10, 10, Terrain.MakeBlockValue((int)ItemId.SlopeDirt));
            TerrainChunk chunk = st.Terrain.GetChunkAtCoords(0, 0);

            st.GenerateChunkVertices(chunk);

            Assert.Equal(TerrainChunkState.Valid, chunk.State);
            var opaque = Enumerable.Range(0, chunk.Geometry.SubsetOpaque.Vertices.Count).Select(i => chunk.Geometry.SubsetOpaque.Vertices[i]).ToList();
            // The stone's six faces, four corners each, and the slope's mesh in its own cell.
            Assert.Equal(24, opaque.Count(v => InCell(v, 2, 10, 2)));
            Assert.True(opaque.Count(v => InCell(v, 10, 10, 10)) > 0);
            Assert.Equal(opaque.Count, opaque.Count(v => InCell(v, 2, 10, 2) || InCell(v, 10, 10, 10)));
            // The plant: two crossed quads, each seen from both sides.
            Assert.Equal(8, chunk.Geometry.SubsetAlphaTest.Vertices.Count);
            Assert.True(InCell(chunk.Geometry.SubsetAlphaTest.Vertices[0], 6, 10, 6));
        }

        [Fact]
        public void BlocksOnTheTopLayerAtTheChunkEdgesMakeTheirGeometry()
        {
            var st = NewTerrain();
            st.ChangeCell(15, 127, 14, Terrain.MakeBlockValue((int)ItemId.Leaves));
            st.ChangeCell(0, 127, 0, Terrain.MakeBlockValue((int)ItemId.Stone));
            st.ChangeCell(14, 127, 0, Terrain.MakeBlockValue((int)ItemId.Stone_Slab));
            TerrainChunk chunk = st.Terrain.GetChunkAtCoords(0, 0);

            st.GenerateChunkVertices(chunk);

            var opaque = Enumerable.Range(0, chunk.Geometry.SubsetOpaque.Vertices.Count).Select(i => chunk.Geometry.SubsetOpaque.Vertices[i]).ToList();
            // No face toward the world's top, but the slab's own top.
            Assert.Equal((20, 20, 24), (opaque.Count(v => InCell(v, 15, 127, 14)), opaque.Count(v => InCell(v, 0, 127, 0)), opaque.Count(v => InCell(v, 14, 127, 0))));
        }

        [Fact]
        public void EveryPlaceableBlockOfTheCatalogueIsCreatedAndMakesItsGeometry()
        {
            var st = NewTerrain();
            var blocks = BlocksManager.Blocks.Where(b => b != null).ToList();
            Assert.Contains(blocks, b => b is RailBlock);
            Assert.Contains(blocks, b => b is SlopeBlock);
            var withoutGeometry = blocks.Where(b => !(b is XCraft.Craft.Items.Types.ItemBaseDisplay) && b.IsPlaceable && b.BlockIndex != 0 && b.ItemId != ItemId.SlopeSpecial).Where(block =>
            {
                var geometry = new TerrainGeometrySubsets();
                block.GenerateTerrainVertices(new BlockGeometryGenerator(st.Terrain, st), geometry, Terrain.MakeBlockValue(block.BlockIndex), 7, 20, 7);
                return geometry.SubsetOpaque.Vertices.Count + geometry.SubsetAlphaTest.Vertices.Count + geometry.SubsetTransparent.Vertices.Count == 0;
            });
            Assert.Equal("", string.Join(",", withoutGeometry.Select(b => b.GetType().Name)));
        }

        [Fact]
        public void PistonFacingEachOfTheSixWaysMakesItsGeometry()
        {
            var st = NewTerrain();
            var piston = (PistonBlock)BlocksManager.Blocks[(int)ItemId.Piston];
            for (int rotation = 0; rotation < 6; rotation++)
            {
                var geometry = new TerrainGeometrySubsets();
                piston.GenerateTerrainVertices(new BlockGeometryGenerator(st.Terrain, st), geometry, Terrain.MakeBlockValue(piston.BlockIndex, 0, piston.SetRotation(0, rotation)), 7, 20, 7);
                Assert.True(geometry.SubsetAlphaTest.Vertices.Count > 0);
            }
        }

        [Fact]
        public void PistonsShowTheirFrontOnlyOnTheFaceTheyLookTo()
        {
            foreach (var load in BlocksManager.Initialize()) load();
            foreach (var (itemId, front) in new[] { (ItemId.Piston, 326), (ItemId.Sticky_Piston, 327) })
            {
                var piston = (PistonBlock)BlocksManager.Blocks[(int)itemId];
                for (int rotation = 0; rotation < 6; rotation++)
                {
                    int value = Terrain.MakeBlockValue(piston.BlockIndex, 0, piston.SetRotation(0, rotation));
                    Assert.Equal(Enumerable.Range(0, 6).Select(face => face == rotation ? front : 325), Enumerable.Range(0, 6).Select(face => piston.GetFaceTextureSlot(face, value)));
                }
            }
        }
    }
}
