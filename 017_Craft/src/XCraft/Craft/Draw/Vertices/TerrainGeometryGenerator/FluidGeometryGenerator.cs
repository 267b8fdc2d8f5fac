using Core;
using Craft;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	/// <summary>
	/// Builds fluid cells like cubes whose faces show only against cells of another contents that
	/// let them show; the top follows the fluid's corner heights.
	/// </summary>
	internal sealed class FluidGeometryGenerator : CubeGeometryGenerator
	{
		private int m_fluidContents;

		public FluidGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain) { }

		public void GenerateFluidVertices(Block block, int blockValue, int x, int y, int z, Color color, TerrainGeometrySubset[] subsetsByFace)
		{
			GenerateTopFluidVertices(block, blockValue, x, y, z, 1f, 1f, 1f, 1f, color, color, color, color, color, block.GetFaceTextureSlot(4, blockValue), subsetsByFace);
		}

		public void GenerateTopFluidVertices(Block block, int blockValue, int x, int y, int z, float height11, float height21, float height22, float height12, Color sideColor, Color topColor11, Color topColor21, Color topColor22, Color topColor12, int topTextureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			m_fluidContents = Terrain.ExtractContents(blockValue);
			GenerateCubeVertices(block, blockValue, x, y, z, height11, height21, height22, height12, sideColor, topColor11, topColor21, topColor22, topColor12, topTextureSlot, subsetsByFace);
		}

		protected override bool IsFaceShown(int x, int y, int z, int face)
		{
			var offset = CellFace.FaceToPoint3(face);
			return Terrain.GetCellContents(x + offset.X, y + offset.Y, z + offset.Z) != m_fluidContents && base.IsFaceShown(x, y, z, face);
		}
	}
}
