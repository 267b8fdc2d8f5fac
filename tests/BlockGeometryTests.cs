using Core;
using Craft;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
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
    }
}
